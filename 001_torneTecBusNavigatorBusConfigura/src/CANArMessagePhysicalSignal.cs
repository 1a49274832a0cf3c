/*
 * Describes a CAN signal inside a message and classifies it as plain, mode-dependent or mode
 * manager. The classification comes from the stored IsModeSignal flag and from the mode index in
 * the decoding info inherited from PhysicalSignal. The remaining members return fixed values and
 * ignore writes.
 */
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Can;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using System;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class CANArMessagePhysicalSignal : PhysicalSignal, ICanPhysicalSignal
    {
        public CANArMessagePhysicalSignal(string name, object parent) : base(name, parent) { }

        public bool IsModeSignal { get; set; }

        public string Comment
        {
            get
            {
                return string.Empty;
            }
            set
            {
                //Default Implementation
            }
        }
        public string RECUs
        {
            get
            {
                return string.Empty;
            }
            set
            {
                //Default Implementation
            }
        }
        /// <summary>
        /// IsModeManager is checked first, so a mode signal is ModeManager whatever its index.
        /// Otherwise a ModeIndex of -1 gives Plain, and any other index, for example 2, gives
        /// ModeDependant.
        /// </summary>
        public CanMmSignalType Type
        {
            get
            {
                if (!IsModeManager)
                {
                    if (DecodingInfo.ModeIndex == -1)
                        return CanMmSignalType.Plain;
                    else
                        return CanMmSignalType.ModeDependant;
                }
                else
                    return CanMmSignalType.ModeManager;
            }
        }
        public double SgnErrorValue
        {
            get
            {
                return -1;
            }
            set
            {
                //Default Implementation
            }
        }
        /// <summary>
        /// Simply forwards IsModeSignal, which is what CANArMessage.ModeSignal searches for.
        /// </summary>
        public bool IsModeManager
        {
            get
            {
                return IsModeSignal;
            }
        }
        public bool IsCRCSignal
        {
            get
            {
                return false;
            }
        }
        public bool IsGatewayEnabled
        {
            get
            {
                return false;
            }
        }
    }
}
