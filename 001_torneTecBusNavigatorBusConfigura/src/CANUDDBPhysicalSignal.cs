/*
 * Models one CAN signal from a user database and exposes it to COM automation clients.
 * InitFromDSSignal fills the object from a DSSignal's named configuration parameters and builds
 * its value-name pairs and receive/transmit variable info. The public auto-properties are the
 * working store and back the internal interfaces. Each explicit IBnCANPhysicalSignal getter
 * forwards to those properties, first moving the call to the STA thread through m_STAInvoker when
 * needed. The DBC* properties keep database values for comparison with the configured ones, and
 * UpdateConfiguration copies configurable values from another signal.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using torneTec.BusNavigator.Automation;
using torneTec.BusNavigator.BusConfigurationDocument.InternalInterfaces;
using torneTec.Common.Automation;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so clients reach the
    /// object through IBnCANPhysicalSignal, the default interface, or the other listed interfaces.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IBnCANPhysicalSignal))]
    [ComVisible(true)]
    public class CANUDDBPhysicalSignal : torneTec.BusNavigator.Automation.Internal.IBnCANPhysicalSignal, torneTec.BusNavigator.Automation.Internal.IBnPhysicalSignal, IChildInternal, IPhysicalSignalInternal, IBnCANPhysicalSignal
    {
        #region private memebers
        /// <summary>
        /// One invoker per signal; every explicit automation getter below asks it whether the call
        /// must be marshalled and, if so, runs the read through it.
        /// </summary>
        private torneTec.Common.Automation.STAInvoker m_STAInvoker = new torneTec.Common.Automation.STAInvoker();
        #endregion

        #region Constructor
        /// <summary>
        /// The parent is stored as given; TrcBasePath later walks up from this object to find the
        /// owning message.
        /// </summary>
        public CANUDDBPhysicalSignal(object parent)
        {
            this.Parent = parent;
        }
        #region Path to Trc folder
        /// <summary>
        /// Derived on each read rather than stored, so it follows the path of whichever
        /// CANUDDBMessage currently sits above this signal.
        /// </summary>
        public string TrcBasePath
        {
            get
            {
                // Relies on the signal hanging under a CANUDDBMessage; if the lookup yields no
                // message, msg is null and the next line throws.
                CANUDDBMessage msg = ConfigurationHelper.GetFirstParent<CANUDDBMessage>(this);
                return msg.TrcBasePath;
            }
        }
        #endregion
        #endregion

        #region Public Properties defined in the interface

        /// <summary>
        /// Only InitFromDSSignal assigns the name; callers outside the class can read it but not
        /// change it.
        /// </summary>
        public string Name { get; private set; }

        public int Length { get; set; }

        public double Offset { get; set; }

        public double Min { get; set; }

        public double Max { get; set; }

        public int SignalStartBit { get; set; }

        public object Parent { get; set; }

        public string Unit { get; private set; }

        public torneTec.BusNavigator.Automation.Internal.IBnDataSources DataSources { get; set; }

        /// <summary>
        /// Hard-wired to true; unlike the flags below it has no setter at all.
        /// </summary>
        public bool IsConstantInputEnabled { get { return true; } }

        /// <summary>
        /// The private setters on these flags mean only code in this class can change them;
        /// InitFromDSSignal leaves them untouched, so they keep their default of false after
        /// initialisation.
        /// </summary>
        public bool IsDataSourceSelectionEnabled { get; private set; }

        public bool IsErrorEnabled { get; private set; }

        public bool IsDynamicValueEnabled { get; private set; }

        public bool IsDatabaseInfoPresent { get; private set; }

        #endregion

        #region Public Properties defined in the internal interface
        /// <summary>
        /// These properties hold the data read by the explicit IBnCANPhysicalSignal getters further
        /// down, which forward to them through the internal interface.
        /// </summary>
        public string Comment { get; set; }

        public string RECUs { get; set; }

        public bool ModeDependent { get; set; }

        public double Factor { get; set; }

        public int Type { get; set; }

        public int DataType { get; set; }

        public double IniVal { get; set; }

        public int MultiMsgNum { get; set; }

        public double absMax { get; set; }

        public int ModeIndex { get; set; }

        public double absMin { get; set; }

        public int ByteLayout { get; set; }

        /// <summary>
        /// InitFromDSSignal replaces this with a new collection owned by this signal on every call.
        /// </summary>
        public torneTec.BusNavigator.Automation.Internal.IBnPhysicalSignalVNPairs ValueNamePairs { get; set; }

        public string SgnDataType { get; set; }

        public double SgnErrorValue { get; set; }

        public bool IsModeManager { get; private set; }

        public bool IsModeSignal { get; private set; }

        public bool IsCRCSignal { get; private set; }

        public bool IsGatewayEnabled { get; private set; }

        /// <summary>
        /// TXVariableInfo and RXVariableInfo are both created and initialised by InitFromDSSignal,
        /// each with its own direction.
        /// </summary>
        public torneTec.BusNavigator.Automation.Internal.IBnCANPhysicalSignalVariableInfo TXVariableInfo { get; set; }

        public torneTec.BusNavigator.Automation.Internal.IBnCANPhysicalSignalVariableInfo RXVariableInfo { get; set; }

        #endregion

        #region Public methods
        /// <summary>
        /// Copies name and start bit unconditionally, then looks up each parameter by the text of
        /// its SignalVarNames member and assigns the property only if the parameter exists and
        /// parses. A missing or unreadable parameter leaves the property at its previous value, so
        /// calling this twice keeps old values where the second signal lacks them.
        /// </summary>
        public void InitFromDSSignal(DSSignal dsSignal)
        {
            this.Name = dsSignal.Name;
            this.SignalStartBit = dsSignal.StartBit;
            DSSignalConfigParameter sigCfgParam = null;
            //Length parameter
            sigCfgParam = dsSignal.GetSignalConfigParam(SignalVarNames.Len.ToString());
            int len;
            // Parsing uses NumberStyles.Any with invariant culture, so "12.0" gives 12, while
            // "12.5" is rejected for an int and Length stays unchanged.
            if (sigCfgParam != null && int.TryParse(sigCfgParam.Value, System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out len))
            {
                this.Length = len;
            }
            //Min parameter
            sigCfgParam = null;
            sigCfgParam = dsSignal.GetSignalConfigParam(SignalVarNames.Min.ToString());
            double min;
            // NumberStyles.Any allows the invariant group separator, so a value written as "1,5"
            // parses to 15, not 1.5; a decimal point is the only fraction separator accepted.
            if (sigCfgParam != null && double.TryParse(sigCfgParam.Value, System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out min))
            {
                this.Min = min;
            }
            //Max
            sigCfgParam = null;
            sigCfgParam = dsSignal.GetSignalConfigParam(SignalVarNames.Max.ToString());
            double max;
            if (sigCfgParam != null && double.TryParse(sigCfgParam.Value, System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out max))
            {
                this.Max = max;
            }
            //Factor
            sigCfgParam = null;
            // The factor is parsed with the same invariant rules as Min and Max; a value such as
            // "0.1" gives 0.1 regardless of the machine's regional settings.
            sigCfgParam = dsSignal.GetSignalConfigParam(SignalVarNames.Fac.ToString());
            double factor;
            if (sigCfgParam != null && double.TryParse(sigCfgParam.Value, System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out factor))
            {
                this.Factor = factor;
            }
            //Offset
            sigCfgParam = null;
            sigCfgParam = dsSignal.GetSignalConfigParam(SignalVarNames.Offs.ToString());
            double offset;
            if (sigCfgParam != null && double.TryParse(sigCfgParam.Value, System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out offset))
            {
                this.Offset = offset;
            }
            //Unit
            sigCfgParam = null;
            // The unit is taken as raw text without parsing; if the parameter is absent Unit keeps
            // its previous value, which is null on a fresh object.
            sigCfgParam = dsSignal.GetSignalConfigParam(SignalVarNames.Unit.ToString());
            if (sigCfgParam != null)
            {
                this.Unit = sigCfgParam.Value;
            }
            //Mode value
            sigCfgParam = null;
            // The parameter looked up here is ModeVal, but its value is stored in ModeIndex.
            sigCfgParam = dsSignal.GetSignalConfigParam(SignalVarNames.ModeVal.ToString());
            int modeIndex;
            if (sigCfgParam != null && int.TryParse(sigCfgParam.Value, System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out modeIndex))
            {
                this.ModeIndex = modeIndex;
            }
            //Data Type
            sigCfgParam = null;
            sigCfgParam = dsSignal.GetSignalConfigParam(SignalVarNames.DataType.ToString());
            // The modeIndex local is reused as scratch space; ModeIndex was already assigned
            // above, and DataType is only written when this parse succeeds, so a failed parse that
            // zeroes the local changes nothing.
            if (sigCfgParam != null && int.TryParse(sigCfgParam.Value, System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out modeIndex))
            {
                this.DataType = modeIndex;
            }
            // Created after the scalar values so the collection's owner is already filled when it
            // is built.
            this.ValueNamePairs = new CANPhysicalSignalVNPairs(this);

            // Each variable info is created with this signal as parent and then initialised from
            // the same DSSignal; the as-cast cannot yield null because the property was assigned
            // the concrete type on the line before.
            this.RXVariableInfo = new CANUDDBPhysicalSignalVariableInfo(this);
            (this.RXVariableInfo as CANUDDBPhysicalSignalVariableInfo).InitFromDSSignal(dsSignal, torneTec.BusNavigator.Automation.Direction.Rx);

            // Transmit info is built the same way as receive info, differing only in the direction
            // passed.
            this.TXVariableInfo = new CANUDDBPhysicalSignalVariableInfo(this);
            (this.TXVariableInfo as CANUDDBPhysicalSignalVariableInfo).InitFromDSSignal(dsSignal, torneTec.BusNavigator.Automation.Direction.Tx);
        }

        #endregion

        #region ICANPhysicalSignal info added for DBC
        /// <summary>
        /// The DBC values can only be set inside this class and serve as the reference for the
        /// IsSignal...SameAsDBC checks and GetDBCSignalValue.
        /// </summary>
        public double DBCSgnErrorValue
        {
            get;
            private set;
        }
        public double DBCMin
        {
            get;
            private set;
        }
        public double DBCMax
        {
            get;
            private set;
        }
        public double DBCIniVal
        {
            get;
            private set;
        }

        /// <summary>
        /// The getter is private and the setter public, so outside code can store this text but
        /// cannot read it back through this property.
        /// </summary>
        public string SignalErrorValue
        {
            private get;
            set;
        }
        #endregion

        #region IPhysicalSignalInternal
        /// <summary>
        /// Uses exact double equality, so values that differ only by rounding, such as 0.1+0.2
        /// against 0.3, count as different, and NaN never matches itself.
        /// </summary>
        public bool IsSignalDefaultValueSameAsDBC()
        {
            return IniVal == DBCIniVal;
        }

        public bool IsSignalMinSameAsDBC()
        {
            return Min == DBCMin;
        }

        public bool IsSignalMaxSameAsDBC()
        {
            return Max == DBCMax;
        }

        public bool IsSignalErrorValSameAsDBC()
        {
            // Compares the numeric SgnErrorValue, not the SignalErrorValue text, with the database
            // error value.
            return SgnErrorValue == DBCSgnErrorValue;
        }

        /// <summary>
        /// Takes over the configurable values (start, min, max and error value) of another user
        /// database signal; false if the object is none.
        /// </summary>
        public bool UpdateConfiguration(object thisObject)
        {
            // The as-cast makes a null argument or an object of any other type return false with
            // nothing changed; name, length, factor and the other properties are not copied.
            CANUDDBPhysicalSignal signal = thisObject as CANUDDBPhysicalSignal;
            if (null == signal)
                return false;
            IniVal = signal.IniVal;
            Min = signal.Min;
            Max = signal.Max;
            SgnErrorValue = signal.SgnErrorValue;
            return true;
        }

        /// <summary>
        /// The database value of the signal as text (invariant culture); empty for a value the
        /// database part does not hold.
        /// </summary>
        public string GetDBCSignalValue(SignalVarNames sgnVarNames)
        {
            // Only the four values with a database counterpart produce text; any other member,
            // such as Len or Fac, falls to the default branch and gives an empty string.
            switch (sgnVarNames)
            {
                case SignalVarNames.Min:
                    // Invariant culture keeps the decimal point fixed, so a DBCMin of -0.5 always
                    // becomes "-0.5" and never "-0,5".
                    return DBCMin.ToString(System.Globalization.CultureInfo.InvariantCulture);
                case SignalVarNames.Max:
                    return DBCMax.ToString(System.Globalization.CultureInfo.InvariantCulture);
                case SignalVarNames.IniVal:
                    return DBCIniVal.ToString(System.Globalization.CultureInfo.InvariantCulture);
                case SignalVarNames.SgnErrorValue:
                    return DBCSgnErrorValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
                default:
                    return string.Empty;
            }
        }
        #endregion

        #region IBnCANPhysicalSignal

        /// <summary>
        /// Every explicit getter in this region follows one pattern. If the invoker reports that
        /// marshalling is required, the same getter is wrapped in a delegate and run through
        /// m_STAInvoker.Call, where the check is false and the second branch runs. That branch
        /// reads the value while an AutomationFlag created with true is held in a using block, so
        /// it is disposed on return even if the read throws.
        /// </summary>
        string IBnCANPhysicalSignal.Comment
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // The delegate re-enters this same explicit getter instead of reading the
                    // field, so the flag handling in the second branch also applies on the
                    // marshalled path.
                    STAInvoker.STACallWrapper<string> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).Comment;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    // Casting to the internal interface is what reaches the public auto-property;
                    // casting to IBnCANPhysicalSignal here would call this getter again and
                    // recurse without end.
                    return ((torneTec.BusNavigator.Automation.Internal.IBnCANPhysicalSignal)this).Comment;
                }
            }
        }

        /// <summary>
        /// Forwards to the RECUs auto-property; null is returned as is if nothing has set it.
        /// </summary>
        string IBnCANPhysicalSignal.RECUs
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).RECUs;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((torneTec.BusNavigator.Automation.Internal.IBnCANPhysicalSignal)this).RECUs;
                }
            }
        }

        /// <summary>
        /// Same pattern for a bool; the value comes straight from the ModeDependent auto-property,
        /// which InitFromDSSignal does not set.
        /// </summary>
        bool IBnCANPhysicalSignal.ModeDependent
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<bool> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).ModeDependent;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((torneTec.BusNavigator.Automation.Internal.IBnCANPhysicalSignal)this).ModeDependent;
                }
            }
        }

        /// <summary>
        /// Returns the factor parsed by InitFromDSSignal, or 0 if no parseable Fac parameter was
        /// found.
        /// </summary>
        double IBnCANPhysicalSignal.Factor
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<double> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).Factor;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((torneTec.BusNavigator.Automation.Internal.IBnCANPhysicalSignal)this).Factor;
                }
            }
        }

        int IBnCANPhysicalSignal.Type
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<int> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).Type;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((torneTec.BusNavigator.Automation.Internal.IBnCANPhysicalSignal)this).Type;
                }
            }
        }

        int IBnCANPhysicalSignal.DataType
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<int> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).DataType;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((torneTec.BusNavigator.Automation.Internal.IBnCANPhysicalSignal)this).DataType;
                }
            }
        }

        /// <summary>
        /// Returns the configured start value, the same value IsSignalDefaultValueSameAsDBC
        /// compares with DBCIniVal.
        /// </summary>
        double IBnCANPhysicalSignal.IniVal
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<double> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).IniVal;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((torneTec.BusNavigator.Automation.Internal.IBnCANPhysicalSignal)this).IniVal;
                }
            }
        }

        int IBnCANPhysicalSignal.MultiMsgNum
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<int> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).MultiMsgNum;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((torneTec.BusNavigator.Automation.Internal.IBnCANPhysicalSignal)this).MultiMsgNum;
                }
            }
        }

        double IBnCANPhysicalSignal.absMax
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<double> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).absMax;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((torneTec.BusNavigator.Automation.Internal.IBnCANPhysicalSignal)this).absMax;
                }
            }
        }

        /// <summary>
        /// Returns the value parsed from the ModeVal parameter, or 0 if none was found.
        /// </summary>
        int IBnCANPhysicalSignal.ModeIndex
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<int> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).ModeIndex;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((torneTec.BusNavigator.Automation.Internal.IBnCANPhysicalSignal)this).ModeIndex;
                }
            }
        }

        double IBnCANPhysicalSignal.absMin
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<double> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).absMin;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((torneTec.BusNavigator.Automation.Internal.IBnCANPhysicalSignal)this).absMin;
                }
            }
        }

        int IBnCANPhysicalSignal.ByteLayout
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<int> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).ByteLayout;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((torneTec.BusNavigator.Automation.Internal.IBnCANPhysicalSignal)this).ByteLayout;
                }
            }
        }

        /// <summary>
        /// The public interface exposes the value-name pairs under a different type than the
        /// internal one, which is why the second branch needs a cast.
        /// </summary>
        IBnPhysicalSignalVNPairs IBnCANPhysicalSignal.ValueNamePairs
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IBnPhysicalSignalVNPairs> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).ValueNamePairs;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    // The explicit cast throws InvalidCastException if the stored collection does
                    // not also implement the public IBnPhysicalSignalVNPairs; a null collection
                    // passes through as null.
                    return (Automation.IBnPhysicalSignalVNPairs)((torneTec.BusNavigator.Automation.Internal.IBnCANPhysicalSignal)this).ValueNamePairs;
                }
            }
        }

        string IBnCANPhysicalSignal.SgnDataType
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).SgnDataType;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((torneTec.BusNavigator.Automation.Internal.IBnCANPhysicalSignal)this).SgnDataType;
                }
            }
        }

        /// <summary>
        /// Returns the numeric error value that UpdateConfiguration copies between signals.
        /// </summary>
        double IBnCANPhysicalSignal.SgnErrorValue
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<double> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).SgnErrorValue;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((torneTec.BusNavigator.Automation.Internal.IBnCANPhysicalSignal)this).SgnErrorValue;
                }
            }
        }

        bool IBnCANPhysicalSignal.IsModeManager
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<bool> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).IsModeManager;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((torneTec.BusNavigator.Automation.Internal.IBnCANPhysicalSignal)this).IsModeManager;
                }
            }
        }

        bool IBnCANPhysicalSignal.IsModeSignal
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<bool> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).IsModeSignal;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((torneTec.BusNavigator.Automation.Internal.IBnCANPhysicalSignal)this).IsModeSignal;
                }
            }
        }

        bool IBnCANPhysicalSignal.IsCRCSignal
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<bool> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).IsCRCSignal;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((torneTec.BusNavigator.Automation.Internal.IBnCANPhysicalSignal)this).IsCRCSignal;
                }
            }
        }

        bool IBnCANPhysicalSignal.IsGatewayEnabled
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<bool> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).IsGatewayEnabled;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((torneTec.BusNavigator.Automation.Internal.IBnCANPhysicalSignal)this).IsGatewayEnabled;
                }
            }
        }

        /// <summary>
        /// Returns the transmit-direction info built in InitFromDSSignal, or null if that method
        /// has not run.
        /// </summary>
        Automation.IBnCANPhysicalSignalVariableInfo IBnCANPhysicalSignal.TXVariableInfo
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<Automation.IBnCANPhysicalSignalVariableInfo> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).TXVariableInfo;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    // As with the value-name pairs, the internal property type differs from the
                    // public one, so the cast throws if the stored object lacks the public
                    // interface.
                    return (Automation.IBnCANPhysicalSignalVariableInfo)((torneTec.BusNavigator.Automation.Internal.IBnCANPhysicalSignal)this).TXVariableInfo;
                }
            }
        }

        Automation.IBnCANPhysicalSignalVariableInfo IBnCANPhysicalSignal.RXVariableInfo
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<Automation.IBnCANPhysicalSignalVariableInfo> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).RXVariableInfo;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    // Same cast as for the transmit info, applied to the receive-direction object.
                    return (Automation.IBnCANPhysicalSignalVariableInfo)((torneTec.BusNavigator.Automation.Internal.IBnCANPhysicalSignal)this).RXVariableInfo;
                }
            }
        }

        /// <summary>
        /// From here the members belong to the base signal interface, so the second branch reads
        /// through IBnPhysicalSignal instead of the internal CAN interface.
        /// </summary>
        string IBnCANPhysicalSignal.Name
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).Name;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    // Casting to IBnPhysicalSignal reaches the public auto-property; without the
                    // cast this getter would call itself.
                    return ((torneTec.BusNavigator.Automation.Internal.IBnPhysicalSignal)this).Name;
                }
            }
        }

        /// <summary>
        /// Returns the bit length parsed from the Len parameter, or 0 if it was missing or not a
        /// whole number.
        /// </summary>
        int IBnCANPhysicalSignal.Length
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<int> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).Length;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((torneTec.BusNavigator.Automation.Internal.IBnPhysicalSignal)this).Length;
                }
            }
        }

        double IBnCANPhysicalSignal.Offset
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<double> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).Offset;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((torneTec.BusNavigator.Automation.Internal.IBnPhysicalSignal)this).Offset;
                }
            }
        }

        /// <summary>
        /// Returns the configured minimum, which UpdateConfiguration may have taken from another
        /// signal and IsSignalMinSameAsDBC compares with DBCMin.
        /// </summary>
        double IBnCANPhysicalSignal.Min
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<double> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).Min;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((torneTec.BusNavigator.Automation.Internal.IBnPhysicalSignal)this).Min;
                }
            }
        }

        /// <summary>
        /// Returns the configured maximum, which IsSignalMaxSameAsDBC compares with DBCMax.
        /// </summary>
        double IBnCANPhysicalSignal.Max
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<double> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).Max;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((torneTec.BusNavigator.Automation.Internal.IBnPhysicalSignal)this).Max;
                }
            }
        }

        /// <summary>
        /// Returns the start bit copied unconditionally from the DSSignal.
        /// </summary>
        int IBnCANPhysicalSignal.SignalStartBit
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<int> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).SignalStartBit;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((torneTec.BusNavigator.Automation.Internal.IBnPhysicalSignal)this).SignalStartBit;
                }
            }
        }

        /// <summary>
        /// Returns the object passed to the constructor, which is also where TrcBasePath begins its
        /// search for the owning message.
        /// </summary>
        object IBnCANPhysicalSignal.Parent
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<object> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).Parent;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((torneTec.BusNavigator.Automation.Internal.IBnPhysicalSignal)this).Parent;
                }
            }
        }

        /// <summary>
        /// Returns the unit text as read from the database parameter, or null if no Unit parameter
        /// was found.
        /// </summary>
        string IBnCANPhysicalSignal.Unit
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> method = delegate
                    {
                        return ((IBnCANPhysicalSignal)this).Unit;
                    };
                    return m_STAInvoker.Call(method);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((torneTec.BusNavigator.Automation.Internal.IBnPhysicalSignal)this).Unit;
                }
            }
        }

        #endregion
    }

}
