using System.Diagnostics;

/// <summary>
/// Defines LIN bus specific Functionality and will be inherited in spplication
/// </summary>
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using torneTec.BusNavigator.BusNavigatorCommonTypes;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Lin;
    using torneTec.BusNavigator.Data.Model.Bus.Enums;
    using torneTec.BusNavigator.Data.Model.Features.Interfaces;
    using torneTec.BusNavigator.Services.ErrorService;
    using torneTec.BusNavigator.BusConfigurationDocument.Properties;

    /// <summary>
    /// Represents a physicalSignal in the Lin Bus
    /// </summary>
    public class LINPhysicalSignal : PhysicalSignal, ILinPhysicalSignal
    {
        #region Constants

        private const string ERROR = "Error";
        private const string DYNVALUE = "DynValue";

        #endregion

        #region Properties

        /// <summary>
        /// Returns the list of compu const and compu scales for a signal
        /// </summary>
        public ILinPhysicalCompuScales CompuScales { get; set; }

        /// <summary>
        /// Flag to determine the signal is Valid for decoding
        /// </summary>
        public bool IsValidForDecoding { get; private set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Contructor
        /// </summary>
        /// <param name="parent"></param>
        public LINPhysicalSignal(object parent) : base(string.Empty, parent) { IsValidForDecoding = true; }

        /// <summary>
        /// When both directions are given, the shared data comes from the Tx signal and only the Rx
        /// variable info comes from the Rx signal. With neither, the signal keeps its empty name
        /// and stays marked valid for decoding.
        /// </summary>
        public LINPhysicalSignal(object parent, BusSystemISignal txiSignal, BusSystemISignal rxiSignal) : this(parent)
        {
            if (txiSignal != null && rxiSignal != null)
            {
                Init(txiSignal);
                InitTxSpecific(txiSignal);
                InitRxSpecific(rxiSignal);
            }
            else if (txiSignal != null)
            {
                Init(txiSignal);
                InitTxSpecific(txiSignal);
            }
            else if (rxiSignal != null)
            {
                Init(rxiSignal);
                InitRxSpecific(rxiSignal);
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Initializes the physical signal
        /// </summary>
        /// <param name="busSystemISignal"></param>
        private void Init(BusSystemISignal busSystemISignal)
        {
            Name = busSystemISignal.Name;
            // DataSources must be filled first, because the dynamic value and error flags below
            // look up data source names in it.
            DataSources = GetDataSources(busSystemISignal);
            IsDataSourceSelectionEnabled = DataSources.Count > 0;
            IsConstantInputEnabled = IsConstantInputPresent(busSystemISignal);
            // Dynamic value input needs both a data source named DynValue and a tunable dynamic
            // value in the signal.
            IsDynamicValueEnabled = IsDataSourceAvailable(DYNVALUE) && IsDynamicInfoPresent(busSystemISignal);
            IsErrorEnabled = IsDataSourceAvailable(ERROR);
            // Without database info all decoding fields keep their defaults and the signal is
            // flagged as not decodable.
            if (GetIsDatabaseInfoPresent(busSystemISignal))
            {
                DecodingInfo.MonitoringScalingInfo.Factor = GetFactor(busSystemISignal);
                DecodingInfo.MonitoringScalingInfo.Offset = GetOffset(busSystemISignal);
                DecodingInfo.Unit = GetSignalUnit(busSystemISignal);
                DecodingInfo.SignalStartBit = GetSignalStartBit(busSystemISignal);
                DecodingInfo.Length = GetLength(busSystemISignal);
                ISignalCOMPU_TYPE compuType = busSystemISignal.DbDsISignal.COMPU_TYPE;
                // Value name pairs are only added when the database signal has a COMPU_TYPE; none
                // are added otherwise.
                if (compuType != null) PopulateValueNamePairs(compuType, DecodingInfo.ValueNamePairs);
                Min = GetMin(busSystemISignal);
                Max = GetMax(busSystemISignal);
            }
            else
            {
                IsValidForDecoding = false;
            }
        }

        /// <summary>
        /// Creates the info specific to Rx
        /// </summary>
        /// <param name="busSystemISignal"></param>
        private void InitRxSpecific(BusSystemISignal busSystemISignal)
        {
            RxVariableInfo = GetRXVariableInfo(busSystemISignal);
        }

        /// <summary>
        /// Creates the info specific to Tx
        /// </summary>
        /// <param name="busSystemISignal"></param>
        private void InitTxSpecific(BusSystemISignal busSystemISignal)
        {
            TxVariableInfo = GetTXVariableInfo(busSystemISignal);
        }

        /// <summary>
        /// Populates the value name pairs collection
        /// </summary>
        /// <param name="compuType"></param>
        /// <param name="valueNamePairs"></param>
        private void PopulateValueNamePairs(ISignalCOMPU_TYPE compuType, IPhysicalSignalValueNamePairs valueNamePairs)
        {
            // Without a COMPU_SCALE the identity conversion (factor 1, offset 0) is used for the
            // value table.
            double factor = 1;
            double offset = 0;
            if (compuType.COMPU_SCALE != null && compuType.COMPU_SCALE.Count > 0)
            {
                // Only the first COMPU_SCALE entry is used; an empty list keeps the identity
                // conversion.
                offset = compuType.COMPU_SCALE[0].Offset;
                factor = compuType.COMPU_SCALE[0].Scale;
            }
            if (compuType.COMPU_CONST != null)
            {
                foreach (ISignalCOMPU_TYPECOMPU_CONST item in compuType.COMPU_CONST)
                {
                    int rawMinValue = (int)item.LowerLimit;
                    // The offset is added to the product of limit and factor. Example: lower
                    // limit 3, factor 0.5, offset 10 gives 1.5 + 10 = 11.5.
                    double physicalMinValue = (item.LowerLimit * factor) + offset;
                    // Raw limits are cut to integers, so a fractional limit such as 2.7 becomes 2.
                    int rawMaxValue = (int)item.UpperLimit;
                    double physicalMaxValue = (item.UpperLimit * factor) + offset;
                    PhysicalSignalValueNamePair pair = new PhysicalSignalValueNamePair(item.VT, valueNamePairs, rawMinValue, physicalMinValue, rawMaxValue, physicalMaxValue);
                    valueNamePairs.Add(pair);
                }
            }
        }

        /// <summary>
        /// Returns the Rx info for signal
        /// </summary>
        /// <param name="busSystemISignal"></param>
        /// <returns></returns>
        private IPhysicalSignalVariableInfo GetRXVariableInfo(BusSystemISignal busSystemISignal)
        {
            return new LINPhysicalSignalVariableInfo(busSystemISignal, Direction.Rx, this);
        }

        /// <summary>
        /// Returns the Tx info for signal
        /// </summary>
        /// <param name="busSystemISignal"></param>
        /// <returns></returns>
        private IPhysicalSignalVariableInfo GetTXVariableInfo(BusSystemISignal busSystemISignal)
        {
            return new LINPhysicalSignalVariableInfo(busSystemISignal, Direction.Tx, this);
        }

        /// <summary>
        /// Gets a collection of data sources for a signal
        /// </summary>
        /// <param name="busSystemISignal"></param>
        /// <returns></returns>
        private IDataSources GetDataSources(BusSystemISignal busSystemISignal)
        {
            // An empty collection is returned on null input, on a missing switch or coding type,
            // or when an error is caught.
            DataSources dataSources = new DataSources(this);
            try
            {
                if (busSystemISignal != null)
                {
                    string dataSourceTrcHierarchy = string.Empty;
                    if (busSystemISignal.ManipulationSwitch != null && busSystemISignal.ManipulationSwitch.CodingType != null)
                    {
                        // The hierarchy stays empty when the switch has none, and every data
                        // source is created with it.
                        if (!string.IsNullOrEmpty(busSystemISignal.ManipulationSwitch.TrcFileHierarchy))
                            dataSourceTrcHierarchy = busSystemISignal.ManipulationSwitch.TrcFileHierarchy;
                        // Each CompuConst entry of the manipulation switch becomes one data
                        // source, named by its VT text and keyed by its lower limit.
                        foreach (TrcFeatureCODING_TYPECOMPU_CONST compuConst in busSystemISignal.ManipulationSwitch.CodingType.CompuConst)
                        {
                            IDataSource datasource = new LINDataSource(this, compuConst.VT, compuConst.LowerLimit, dataSourceTrcHierarchy);
                            dataSources.Add(datasource);
                        }
                    }
                }
            }
            catch (System.Exception err)
            {
                // Errors are reported through the error service rather than rethrown, so the
                // signal is still built with whatever sources were added.
                BusNavigatorServiceProvider.GetService<IErrorMessageService>().SetStackTraceMessage(string.Format( Properties.Resources.AnErrorOccurredWhilePopulatingTheDataSources, err.Message + err.StackTrace + System.Environment.NewLine));
            }
            return dataSources;
        }

        /// <summary>
        /// Checks dynamic ifnformation present in signal
        /// </summary>
        /// <param name="busSystemISignal"></param>
        /// <returns></returns>
        private bool IsDynamicInfoPresent(BusSystemISignal busSystemISignal)
        {
            return busSystemISignal.DynamicSignal != null && busSystemISignal.DynamicSignal.Value != null && busSystemISignal.DynamicSignal.Value.Tunable;
        }

        /// <summary>
        /// Checks whrther datsource present
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <returns></returns>
        private bool IsDataSourceAvailable(string dataSourceName)
        {
            bool isDataSourceAvailable = false;
            foreach (IDataSource dataSource in DataSources)
            {
                // Names are compared ignoring case, so "dynvalue" also matches DYNVALUE.
                if (string.Compare(dataSource.Name, dataSourceName, true) == 0)
                {
                    isDataSourceAvailable = true;
                    break;
                }
            }
            return isDataSourceAvailable;
        }

        /// <summary>
        /// Checks whether database information present in signal
        /// </summary>
        /// <param name="busSystemISignal"></param>
        /// <returns></returns>
        private bool GetIsDatabaseInfoPresent(BusSystemISignal busSystemISignal)
        {
            return busSystemISignal != null && busSystemISignal.DbDsISignal != null;
        }

        /// <summary>
        /// Returns the physical unit of the signal 
        /// </summary>
        /// <param name="signal"></param>
        /// <returns></returns>
        private string GetSignalUnit(BusSystemISignal signal)
        {
            ISignalCOMPU_TYPECOMPU_SCALE compuScale = GetCompuScale(signal);
            if (compuScale == null) return string.Empty;
            return compuScale.Unit;
        }

        /// <summary>
        /// Checks whether constant present in signal
        /// </summary>
        /// <param name="busSystemISignal"></param>
        /// <returns></returns>
        private bool IsConstantInputPresent(BusSystemISignal busSystemISignal)
        {
            return busSystemISignal?.Constant != null && busSystemISignal.Constant.Tunable;
        }

        /// <summary>
        /// Returns the start bit of the signal
        /// </summary>
        /// <param name="busSystemISignal"></param>
        /// <returns></returns>
        private int GetSignalStartBit(BusSystemISignal busSystemISignal)
        {
            return busSystemISignal.DbDsISignal != null ? (int)busSystemISignal.DbDsISignal.Startbit : 0;
        }

        /// <summary>
        /// Returns the minimum value of the signal
        /// </summary>
        /// <param name="busSystemISignal"></param>
        /// <returns></returns>
        private double GetMin(BusSystemISignal busSystemISignal)
        {
            // Min and Max fall back to 0 when the signal has no compu scale.
            return GetCompuScale(busSystemISignal)?.LowerLimit ?? 0;
        }

        /// <summary>
        /// Returns the maximum value of the signal
        /// </summary>
        /// <param name="busSystemISignal"></param>
        /// <returns></returns>
        private double GetMax(BusSystemISignal busSystemISignal)
        {
            return GetCompuScale(busSystemISignal)?.UpperLimit ?? 0;
        }

        /// <summary>
        /// Returns the offset parameter of the signal
        /// </summary>
        /// <param name="busSystemISignal"></param>
        /// <returns></returns>
        private double GetOffset(BusSystemISignal busSystemISignal)
        {
            double offset = GetCompuScale(busSystemISignal)?.Offset ?? 0;
            return offset;
        }

        /// <summary>
        /// Returns the factor parameter of the signal
        /// </summary>
        /// <param name="busSystemISignal"></param>
        /// <returns></returns>
        private double GetFactor(BusSystemISignal busSystemISignal)
        {
            // The factor falls back to 1, not 0, so a signal without a scale keeps its raw value.
            return GetCompuScale(busSystemISignal)?.Scale ?? 1;
        }

        /// <summary>
        /// Returns the length of the signal
        /// </summary>
        /// <param name="busSystemISignal"></param>
        /// <returns></returns>
        private int GetLength(BusSystemISignal busSystemISignal)
        {
            return busSystemISignal?.DbDsISignal != null ? (int)busSystemISignal.DbDsISignal.Length : 0;
        }

        /// <summary>
        /// Returns the COMPU scale of the signal
        /// </summary>
        /// <param name="signal"></param>
        /// <returns></returns>
        private static ISignalCOMPU_TYPECOMPU_SCALE GetCompuScale(BusSystemISignal signal)
        {
            // Only the first COMPU_SCALE entry is used, and null is returned when the list is
            // missing or empty.
            if ((signal.DbDsISignal?.COMPU_TYPE?.COMPU_SCALE?.Count ?? 0) > 0)
                return signal.DbDsISignal.COMPU_TYPE.COMPU_SCALE[0];
            return null;
        }

        #endregion
    }
}
