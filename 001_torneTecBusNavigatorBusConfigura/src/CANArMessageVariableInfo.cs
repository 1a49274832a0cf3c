/*
 * Supplies the per-message variables of a CAN message, each described by a name and a trace path
 * built from a fixed prefix. The constructor captures the settings once, and the readonly fields
 * never change afterwards. Each getter builds new Variable objects on every read, so two reads
 * never return the same instance. When init is false every getter returns null. Only raw bytes
 * plus four TX control variables are ever produced, and all other members return null.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Internal;
using System;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class CANArMessageVariableInfo : BnObject, ICanMessageVariableInfo, IMessageVariableInfoInternal
    {
        /// <summary>
        /// Master switch: when false, RawBytes, MsgLen, Cyclic, CycleTime and Kout all return null.
        /// </summary>
        private readonly bool init;
        /// <summary>
        /// Compared by exact equality with Tx, so an Rx_Tx info gets no TX control variables.
        /// </summary>
        private readonly Direction direction;
        /// <summary>
        /// Prefix for every trace path, joined to the variable name with an underscore.
        /// </summary>
        private readonly string trcStartPath;
        /// <summary>
        /// Number of raw-byte variables RawBytes generates.
        /// </summary>
        private readonly int byteCount;

        public CANArMessageVariableInfo(IBnObject parent, bool init, Direction direction, string trcStartPath, int byteCount) : base(parent)
        {
            this.init = init;
            this.direction = direction;
            this.trcStartPath = trcStartPath;
            this.byteCount = byteCount;
        }

        /// <summary>
        /// Generates one variable per byte, numbered from 1. For example, prefix "M" with byteCount
        /// 2 gives Raw_Data_1 and Raw_Data_2 with paths M_Raw_Data_1 and M_Raw_Data_2. A count of
        /// zero or less yields an empty collection rather than null. The setter discards its value.
        /// </summary>
        public IVariablePaths RawBytes
        {
            get
            {
                if (!init) return null;
                VariablePaths paths = new VariablePaths(this);
                for (int i = 0; i < byteCount; i++)
                {
                    string name = string.Format("Raw_Data_{0}", i + 1);
                    string trc_path = string.Format("{0}_{1}", trcStartPath, name);
                    Variable variable = new Variable(name, this) { TrcPath = trc_path };
                    paths.Add(variable);
                }
                return paths;
            }
            set
            {

            }
        }

        /// <summary>
        /// TX only: a variable named "Length" of type "Input" at the path prefix_Length. Any other
        /// direction returns null.
        /// </summary>
        public IVariable MsgLen
        {
            get
            {
                if (!init) return null;
                if (direction == Direction.Tx)
                {
                    string name = "Length";
                    string trc_path = string.Format("{0}_{1}", trcStartPath, name);
                    return new Variable(name, this) { TrcPath = trc_path, Type = "Input" };
                }
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// TX only: an "Input" variable named "Cyclic" at prefix_Cyclic.
        /// </summary>
        public IVariable Cyclic
        {
            get
            {
                if (!init) return null;
                if (direction == Direction.Tx)
                {
                    string name = "Cyclic";
                    string trc_path = string.Format("{0}_{1}", trcStartPath, name);
                    return new Variable(name, this) { TrcPath = trc_path, Type = "Input" };
                }
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// TX only: an "Input" variable named "Cycle_Time" at prefix_Cycle_Time.
        /// </summary>
        public IVariable CycleTime
        {
            get
            {
                if (!init) return null;
                if (direction == Direction.Tx)
                {
                    string name = "Cycle_Time";
                    string trc_path = string.Format("{0}_{1}", trcStartPath, name);
                    return new Variable(name, this) { TrcPath = trc_path, Type = "Input" };
                }
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// TX only: unlike the other control variables it has type "Button", with the name
        /// "Kickout" at prefix_Kickout.
        /// </summary>
        public IVariable Kout
        {
            get
            {
                if (!init) return null;
                if (direction == Direction.Tx)
                {
                    string name = "Kickout";
                    string trc_path = string.Format("{0}_{1}", trcStartPath, name);
                    return new Variable(name, this) { TrcPath = trc_path, Type = "Button" };
                }
                return null;
            }
            set
            {

            }
        }

        /// <summary>
        /// This and the following members down to Cnt always return null and ignore assignments,
        /// whatever init and direction are.
        /// </summary>
        public IVariable En
        {
            get => null;
            set
            {
                //Default Implementation
            }
        }

        public IVariable CRCSw
        {
            get => null;
            set
            {
                //Default Implementation
            }
        }

        public IVariable CRCAlg
        {
            get => null;
            set
            {
                //Default Implementation
            }
        }

        public IVariable CRCDyCnt
        {
            get => null;
            set
            {
                //Default Implementation
            }
        }

        public IVariable CRCDyAlg
        {
            get => null;
            set
            {
                //Default Implementation
            }
        }

        public IVariable Tout
        {
            get => null;
            set
            {
                //Default Implementation
            }
        }

        public IVariable MsgLenDynVal
        {
            get => null;
            set
            {
                //Default Implementation
            }
        }

        public IVariable MsgLenDynCd
        {
            get => null;
            set
            {
                //Default Implementation
            }
        }

        public IVariable Switch
        {
            get => null;
            set
            {
                //Default Implementation
            }
        }

        public IVariable Time
        {
            get => null;
            set
            {
                //Default Implementation
            }
        }

        public IVariable DeltaTime
        {
            get => null;
            set
            {
                //Default Implementation
            }
        }

        public IVariable CRC
        {
            get => null;
            set
            {
                //Default Implementation
            }
        }
        public IVariable MessageStatus
        {
            get => null;
            set
            {

            }
        }

        public IVariable Error
        {
            get => null;
            set
            {

            }
        }

        public IVariable MessageECUEnable
        {
            get => null;
            set
            {

            }
        }

        public IVariable CCPreCRC
        {
            get => null;
            set
            {

            }
        }

        public IVariable CCPostCRC
        {
            get => null;
            set
            {

            }
        }

        public IVariable Delay
        {
            get => null;
            set
            {

            }
        }

        public IVariable BaseTime
        {
            get => null;
            set
            {

            }
        }

        public IVariable AdjustPrio
        {
            get => null;
            set
            {

            }
        }

        public IVariable ID
        {
            get => null;
            set
            {

            }
        }

        public IVariable IDFormat
        {
            get => null;
            set
            {

            }
        }

        public IVariable IDSwitch
        {
            get => null;
            set
            {

            }
        }

        public IVariable StdID
        {
            get => null;
            set
            {

            }
        }

        public IVariable AdjustPrioSwitch
        {
            get => null;
            set
            {

            }
        }

        public IVariable PS
        {
            get => null;
            set
            {

            }
        }

        public IVariable SA
        {
            get => null;
            set
            {

            }
        }

        public IVariable DA
        {
            get => null;
            set
            {

            }
        }

        public IVariable DPPF
        {
            get => null;
            set
            {

            }
        }

        public IVariable PGN
        {
            get => null;
            set
            {

            }
        }

        public IVariable SNIDX
        {
            get => null;
            set
            {

            }
        }

        public IVariable DNIDX
        {
            get => null;
            set
            {

            }
        }

        public IVariable Var
        {
            get => null;
            set
            {

            }
        }

        public IVariable UTime
        {
            get => null;
            set
            {

            }
        }

        public IVariable UTimeNum
        {
            get => null;
            set
            {

            }
        }

        public IVariable CEn
        {
            get => null;
            set
            {

            }
        }

        public IVariable Counter
        {
            get => null;
            set
            {

            }
        }

        /// <summary>
        /// Get-only, so unlike its neighbours it cannot be assigned at all.
        /// </summary>
        public IVariable Prio { get => null; }

        public IVariable Cnt
        {
            get => null;
            set
            {

            }
        }
    }
}
