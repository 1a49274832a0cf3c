using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Extensions;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Class for storing physical signals.
    /// </summary>
    public class PhysicalSignal : BnNamedObject, IPhysicalSignal
    {
        /// <summary>
        /// Ctor PhysicalSignal.
        /// </summary>
        /// <param name="name">Name of physical signal</param>
        /// <param name="parent">Parent object</param>
        public PhysicalSignal(string name, object parent) : base(name, parent)
        {
            // Both limits start at -1, so a fresh signal has Min equal to Max until real values
            // are set.
            Min = -1;
            Max = -1;

            // Default decoding is identity scaling (factor 1, offset 0, assuming that argument
            // order), start bit 0 and mode index -1, i.e. not mode dependent. Raw 5 then shows as
            // 5.
            this.DecodingInfo = new SignalDecodingInfo()
            {
                MonitoringScalingInfo = new LinearScalingInfo(1, 0),
                SignalStartBit = 0,
                ModeIndex = -1,
                ValueNamePairs = new PhysicalSignalValueNamePairs(this),
            };
        }

        /// <summary>
        /// Gets/sets data sources present to define the result value of a DLL.
        /// </summary>
        public IDataSources DataSources { get; set; }

        /// <summary>
        /// Gets/sets if constant data source distribution of a DLL is inputted as a signal.
        /// </summary>
        public bool IsConstantInputEnabled { get; set; }

        /// <summary>
        /// Gets/sets if the data source of a DLL supports selects.
        /// </summary>
        public bool IsDataSourceSelectionEnabled { get; set; }

        /// <summary>
        /// Gets/sets if dynamic value inputs are inputted as a signal.
        /// </summary>
        public bool IsDynamicValueEnabled { get; set; }

        /// <summary>
        /// Gets/sets if error inputs are inputted as a signal.
        /// </summary>
        public bool IsErrorEnabled { get; set; }

        /// <summary>
        /// Gets if the signal depends on a mode index.
        /// </summary>
        public bool ModeDependent
        {
            get
            {
                // Mode dependence is derived from ModeIndex alone; any value other than -1,
                // including other negatives, counts as dependent.
                return this.DecodingInfo.ModeIndex != -1;
            }
        }

        /// <summary>
        /// Gets/sets information about the framework for recieve variables of a DLL.
        /// </summary>
        public IPhysicalSignalVariableInfo RxVariableInfo { get; set; }

        /// <summary>
        /// Gets/sets information about the framework for transmit variables of a DLL.
        /// </summary>
        public IPhysicalSignalVariableInfo TxVariableInfo { get; set; }

        /// <summary>
        /// Gets the information about the signals start bit and bit length.
        /// </summary>
        public ISignalDecodingInfo DecodingInfo { get; private set; }

        /// <summary>
        /// Gets/sets physical signal maximum value.
        /// </summary>
        public double Max { get; set; }
        
        /// <summary>
        /// Gets/sets physical signal minimum value.
        /// </summary>
        public double Min { get; set; }
    }
}
