/*
 * Wraps one RTI signal as a CAN physical signal and exposes its decoding layout, its TX data
 * sources and its CAN-specific parameters. The constructor fills the decoding info, copies
 * selected database config parameters onto the RTI signal, then builds the RX and TX variable
 * infos; that order matters because building data sources needs the TX switch variable path. Data
 * sources are built lazily on first access from the generic entries present on the signal, and
 * several capability flags are answered by looking up a source by name in that list. The
 * CAN-specific properties read their string values from the database signal on first access and
 * cache them in fields; the Min, Max and SgnErrorValue setters also write back to the signal and
 * raise a configuration update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Can;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.BusConfigurationDocument.Helper;
using torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.Services.ErrorService;
using torneTec.BusNavigator.BusConfigurationDocument.Properties;
using Bus = torneTec.BusNavigator.Data.Model.Bus;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class CANMessagePhysicalSignal : PhysicalSignal, ICanPhysicalSignal
    {
        #region Private Members
        /// <summary>
        /// The wrapped RTI signal; every decoding default, generic lookup and parameter read in
        /// this class goes through it.
        /// </summary>
        private DSRTISignal signal = null;
        private string comment = string.Empty;
        private string recus = string.Empty;
        /// <summary>
        /// For min, max and sgnErrorValue, -1 means "not read yet"; the getters parse the stored
        /// string only while the field still holds -1.
        /// </summary>
        private double min = -1;
        private double max = -1;
        /// <summary>
        /// -1 cast to the enum marks the type as not yet resolved; the Type getter checks for it
        /// through an int cast.
        /// </summary>
        private CanMmSignalType type = (CanMmSignalType)(-1);
        private string sgnDataType = string.Empty;
        private double sgnErrorValue = -1;
        /// <summary>
        /// Stays null until the DataSources getter first runs PopulateDataSources; assigning null
        /// makes the next get rebuild the list.
        /// </summary>
        IDataSources dataSources = null;
        #endregion
        #region Structures
        /// <summary>
        /// Name and numeric value of one candidate data source, collected before the CANDataSource
        /// objects are created.
        /// </summary>
        struct DataSourceInfo
        {
            public string Name
            {
                set;
                get;
            }
            public int Value
            {
                set;
                get;
            }
        }
        #endregion
        #region Constructor        
        /// <summary>
        /// The signal's name becomes the base name; Init then derives all other state from the
        /// signal.
        /// </summary>
        public CANMessagePhysicalSignal(IBnObject parent, DSRTISignal signal, bool isModeMessage)
            : base(signal.Name, parent)
        {
            this.signal = signal;
            Init(isModeMessage);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// With a database signal, the extractor copies layout and value-name pairs into
        /// DecodingInfo. Without one, an identity layout is used: Intel byte order, the RTI start
        /// bit, 8 bits unsigned, factor 1 and offset 0, so raw and physical values match. Config
        /// parameters are copied before the variable infos are built.
        /// </summary>
        private void Init(bool isModeMessage)
        {
            IsModeSignal = false;
            SignalDecodingInfoExtractor infoExtractor = new SignalDecodingInfoExtractor();
            if (signal.DBSignal != null)
            {
                infoExtractor.ExtractSignalDataIntoDecodingInfo(signal.DBSignal, DecodingInfo);
                infoExtractor.ExtractValueNamePairsIntoDecodingInfo(signal.DBSignal, DecodingInfo, this);
            }
            else
            {
                Name = signal.Name;
                DecodingInfo.ByteLayout = MessageEndianess.Intel;
                DecodingInfo.SignalStartBit = signal.StartBit;
                DecodingInfo.Length = 8;
                DecodingInfo.DataType = SignalDecodingInfo.SignalDataType.Unsigned;
                DecodingInfo.MonitoringScalingInfo.Offset = 0;
                DecodingInfo.MonitoringScalingInfo.Factor = 1;
            }

            UpdateSigConfigParamToRTI();

            // RX info is built before TX info; PopulateDataSources later reads
            // TxVariableInfo.Switch, so TX info must exist by then.
            PopulateRXPhysicalSignalPathInfo();
            PopulateTXPhysicalSignalPathInfo();
        }

        #region IPhysicalSignal Members

        /// <summary>
        /// The setter casts to the concrete DataSources type, so any other IDataSources
        /// implementation throws InvalidCastException.
        /// </summary>
        IDataSources Bus.Interfaces.IPhysicalSignal.DataSources
        {
            get
            {
                if (dataSources == null)
                {
                    PopulateDataSources();
                }
                return dataSources;
            }
            set
            {
                dataSources = (DataSources)value;
            }
        }

        /// <summary>
        /// True only when a TX Constant variable exists and either the signal has no IN generic, or
        /// it has both IN and Manip. For example, IN present without Manip gives false, while no IN
        /// at all gives true.
        /// </summary>
        bool Bus.Interfaces.IPhysicalSignal.IsConstantInputEnabled
        {
            get
            {
                IPhysicalSignalVariableInfo txVarInfo = (this as Bus.Interfaces.IPhysicalSignal).TxVariableInfo;
                return  txVarInfo != null && signal != null && 
                        txVarInfo.Constant != null && 
                        (signal.Generics["IN"] == null 
                            || signal.Generics["IN"] != null && signal.Generics["Manip"] != null);
            }
        }

        /// <summary>
        /// Error appears only when the signal has an Err generic together with the parent
        /// conditions checked in PopulateDataSources.
        /// </summary>
        bool Bus.Interfaces.IPhysicalSignal.IsErrorEnabled
        {
            get
            {
                return IsDataSourceAvailable("Error");
            }
        }

        public bool IsModeSignal
        {
            get;
            set;
        }

        bool Bus.Interfaces.IPhysicalSignal.IsDynamicValueEnabled
        {
            get
            {
                return IsDataSourceAvailable("DynValue");
            }
        }


        bool Bus.Interfaces.IPhysicalSignal.IsDataSourceSelectionEnabled
        {
            get
            {
                // Reading DataSources here builds the list on first use, so this flag is false for
                // Rx-only messages or when no source applies.
                return (this as Bus.Interfaces.IPhysicalSignal).DataSources.Count > 0;
            }
        }

        #endregion

        #region ICANPhysicalSignal Members

        /// <summary>
        /// Either gateway variant counts; which one exists depends on whether the signal also has
        /// an IN generic.
        /// </summary>
        bool Bus.Interfaces.Can.ICanPhysicalSignal.IsGatewayEnabled
        {
            get
            {
                return IsDataSourceAvailable("Constant/Gateway") || IsDataSourceAvailable("Input/Gateway");
            }
        }
        #endregion

        /// <summary>
        /// Linear, case-insensitive name match over the data sources; the first access builds the
        /// list through the DataSources getter.
        /// </summary>
        private bool IsDataSourceAvailable(string datasourcName)
        {
            bool isDataSourceFound = false;
            foreach (IDataSource dataSource in (this as Bus.Interfaces.IPhysicalSignal).DataSources)
            {
                if (String.Compare(dataSource.Name, datasourcName, true) == 0)
                {
                    isDataSourceFound = true;
                    break;
                }
            }
            return isDataSourceFound;
        }

        /// <summary>
        /// The container is created before the try block, so even when population throws,
        /// dataSources is non-null and the getter will not retry. Entries are added only when
        /// IsPopulatedDataSourceInfoValid passes, and each one receives the TX switch variable
        /// path. Exceptions are reported with message and stack trace through the error message
        /// service.
        /// </summary>
        private void PopulateDataSources()
        {
            dataSources = new DataSources(this);
            try
            {
                List<DataSourceInfo> listDataSourceInfo = new List<DataSourceInfo>();
                PopulateDataSourceInfo(listDataSourceInfo);
                // Rebuilds TX info if it is missing, because the switch path below is read from
                // it.
                if (TxVariableInfo == null)
                {
                    PopulateTXPhysicalSignalPathInfo();
                }
                if (IsPopulatedDataSourceInfoValid())
                {
                    var switchVarPath = TxVariableInfo.Switch.TrcPath;

                    foreach (DataSourceInfo dataSrcInfo in listDataSourceInfo)
                    {
                        IDataSource dataSource = new CANDataSource(dataSrcInfo.Name, this, dataSrcInfo.Value, switchVarPath);
                        (dataSources as DataSources).Add(dataSource);
                    }
                }
            }
            catch (Exception ex)
            {
                BusNavigatorServiceProvider.GetService<IErrorMessageService>().SetStackTraceMessage(String.Format(Resources.AnErrorOccurredWhilePopulatingTheDataSources, ex.Message + ex.StackTrace + Environment.NewLine));
            }
        }

        /// <summary>
        /// Requires the parent to be a message sent in direction Tx or Rx_Tx with a non-empty TX
        /// switch trace path. Rx-only messages and non-message parents return false, which leaves
        /// the data source list empty.
        /// </summary>
        private bool IsPopulatedDataSourceInfoValid()
        {
            if (this.Parent is Bus.Interfaces.IMessage message)
            {
                var direction = message.Direction;
                if (direction == Direction.Tx || direction == Direction.Rx_Tx)
                {
                    return !string.IsNullOrEmpty(TxVariableInfo?.Switch?.TrcPath);
                }
                return false;
            }
            return false;
        }
        /// <summary>
        /// Adds nothing unless at least one of Manip, Cnt, Tgl, Par, Err or DynVal is present. Each
        /// source name carries a fixed value, so a value is not its position in the list. For
        /// example, with only Cnt and DynVal the list is Constant(1), Counter(2), Increment
        /// Counter(3), DynValue(8), DynValueConst(9).
        /// </summary>
        private void PopulateDataSourceInfo(List<DataSourceInfo> listDataSourceInfo)
        {
            if (this.signal != null && this.signal.Generics != null)
            {
                if (this.signal.Generics["Manip"] != null || this.signal.Generics["Cnt"] != null
                    || this.signal.Generics["Tgl"] != null || this.signal.Generics["Par"] != null
                    || this.signal.Generics["Err"] != null || this.signal.Generics["DynVal"] != null)
                {
                    // IN yields an Input source with value 0, renamed Input/Gateway when GW is
                    // also present.
                    if (this.signal.Generics["IN"] != null)
                    {
                        DataSourceInfo dataSourceInfo = new DataSourceInfo();

                        if (this.signal.Generics["GW"] != null)
                        {
                            dataSourceInfo.Name = "Input/Gateway";
                        }
                        else
                        {
                            dataSourceInfo.Name = "Input";
                        }
                        dataSourceInfo.Value = 0;
                        listDataSourceInfo.Add(dataSourceInfo);

                    }
                    // added to add the constant source irrespective of the presence of input source
                    else if (this.signal.Generics["GW"] != null)
                    {
                        DataSourceInfo dataSourceInfo = new DataSourceInfo();

                        dataSourceInfo.Name = "Constant/Gateway";

                        dataSourceInfo.Value = 0;
                        listDataSourceInfo.Add(dataSourceInfo);
                    }
                    // Constant is always added once the trigger check passes.
                    DataSourceInfo constantDataSourceInfo = new DataSourceInfo();
                    constantDataSourceInfo.Name = "Constant";
                    constantDataSourceInfo.Value = 1;
                    listDataSourceInfo.Add(constantDataSourceInfo);

                    // Cnt adds two sources, Counter (2) and Increment Counter (3).
                    if (this.signal.Generics["Cnt"] != null)
                    {
                        DataSourceInfo counterDataSourceInfo = new DataSourceInfo();
                        counterDataSourceInfo.Name = "Counter";
                        counterDataSourceInfo.Value = 2;
                        listDataSourceInfo.Add(counterDataSourceInfo);

                        DataSourceInfo incCounterDataSourceInfo = new DataSourceInfo();
                        incCounterDataSourceInfo.Name = "Increment Counter";
                        incCounterDataSourceInfo.Value = 3;
                        listDataSourceInfo.Add(incCounterDataSourceInfo);
                    }
                    if (this.signal.Generics["Tgl"] != null)
                    {
                        DataSourceInfo toggleDataSourceInfo = new DataSourceInfo();
                        toggleDataSourceInfo.Name = "Toggle";
                        toggleDataSourceInfo.Value = 4;
                        listDataSourceInfo.Add(toggleDataSourceInfo);
                    }
                    // Par likewise adds a pair, Parity (5) and Inverse Parity (6).
                    if (this.signal.Generics["Par"] != null)
                    {
                        DataSourceInfo parityDataSourceInfo = new DataSourceInfo();
                        parityDataSourceInfo.Name = "Parity";
                        parityDataSourceInfo.Value = 5;
                        listDataSourceInfo.Add(parityDataSourceInfo);

                        DataSourceInfo inverseParityDataSourceInfo = new DataSourceInfo();
                        inverseParityDataSourceInfo.Name = "Inverse Parity";
                        inverseParityDataSourceInfo.Value = 6;
                        listDataSourceInfo.Add(inverseParityDataSourceInfo);
                    }
                    if (this.signal.Generics["Err"] != null)
                    {
                        DataSourceInfo errorDataSourceInfo = new DataSourceInfo();
                        errorDataSourceInfo.Name = "Error";
                        errorDataSourceInfo.Value = 7;
                        listDataSourceInfo.Add(errorDataSourceInfo);
                    }
                    if (this.signal.Generics["DynVal"] != null)
                    {
                        DataSourceInfo dynValueDataSourceInfo = new DataSourceInfo();
                        dynValueDataSourceInfo.Name = "DynValue";
                        dynValueDataSourceInfo.Value = 8;
                        listDataSourceInfo.Add(dynValueDataSourceInfo);

                        // DynValueConst (9) needs both DynVal and Cnt.
                        if (this.signal.Generics["Cnt"] != null)
                        {
                            DataSourceInfo dynValueConstDataSourceInfo = new DataSourceInfo();
                            dynValueConstDataSourceInfo.Name = "DynValueConst";
                            dynValueConstDataSourceInfo.Value = 9;
                            listDataSourceInfo.Add(dynValueConstDataSourceInfo);
                        }
                    }

                    // GTS is only checked inside the trigger block, so a signal whose only generic
                    // is GTS gets no sources at all.
                    if (this.signal.Generics["GTS"] != null)
                    {
                        DataSourceInfo GTSDataSourceInfo = new DataSourceInfo();
                        GTSDataSourceInfo.Name = "Global time synchronization";
                        GTSDataSourceInfo.Value = 10;
                        listDataSourceInfo.Add(GTSDataSourceInfo);
                    }
                }
            }
        }


        /// <summary>
        /// Builds TX info only when a signal exists; otherwise any existing TxVariableInfo is left
        /// as it is.
        /// </summary>
        private void PopulateTXPhysicalSignalPathInfo()
        {
            if (signal != null)
            {
                TxVariableInfo = new CANPhysicalSignalVariableInfo(signal, Direction.Tx, this);
            }
        }

        /// <summary>
        /// Unlike TX, RX info is always created; without a signal, the constructor variant that
        /// takes only the direction is used.
        /// </summary>
        private void PopulateRXPhysicalSignalPathInfo()
        {
            if (this.signal != null)
            {
                this.RxVariableInfo = new CANPhysicalSignalVariableInfo(signal, Direction.Rx, this);
            }
            else
            {
                RxVariableInfo = new CANPhysicalSignalVariableInfo(Direction.Rx, this);
            }
        }

        /// <summary>
        /// Reads through the database signal's indexer using the enum member's name as key; returns
        /// an empty string when there is no signal or no database signal.
        /// </summary>
        private string GetSignalValParams(SignalVarNames signalVarName)
        {
            string val = string.Empty;
            if (signal != null && signal.DBSignal != null)
            {
                val = signal.DBSignal[signalVarName.ToString()].Value;
            }
            return val;
        }

        /// <summary>
        /// Case-insensitive search of the database signal's config parameters; returns null when
        /// none matches or the list is absent.
        /// </summary>
        private DSSignalConfigParameter GetSignalValParam(SignalVarNames signalVarName)
        {
            DSSignalConfigParameter val = null;
            string signalVarNameStr = signalVarName.ToString();
            if (signal != null && signal.DBSignal != null
                 && signal.DBSignal.SignalConfigParameters != null)
            {
                foreach (DSSignalConfigParameter signalConfigParam in signal.DBSignal.SignalConfigParameters)
                {
                    if (String.Compare(signalConfigParam.Name, signalVarNameStr, true) == 0)
                    {
                        val = signalConfigParam;
                        break;
                    }
                }
            }
            return val;
        }
        /// <summary>
        /// Returns false, so the Min, Max and SgnErrorValue getters always take the database-signal
        /// branch.
        /// </summary>
        private bool IsMessageDynamic()
        {
            return false;
        }

        /// <summary>
        /// Copies four parameters in a fixed order. Any exception is swallowed, which also skips
        /// the parameters after the one that threw.
        /// </summary>
        private void UpdateSigConfigParamToRTI()
        {
            try
            {
                UpdateSigConfigParamToRTI(SignalVarNames.SgnErrorValue);
                UpdateSigConfigParamToRTI(SignalVarNames.Max);
                UpdateSigConfigParamToRTI(SignalVarNames.Min);
                UpdateSigConfigParamToRTI(SignalVarNames.IniVal);
            }
            catch { }

        }
        /// <summary>
        /// A new parameter object carries the name, type and value of the database parameter. It is
        /// added only when the RTI signal has no parameter with that exact, case-sensitive name, so
        /// existing RTI values take precedence and a repeated call adds no duplicates.
        /// </summary>
        private void UpdateSigConfigParamToRTI(SignalVarNames sgnVarNames)
        {
            DSSignalConfigParameter val = GetSignalValParam(sgnVarNames);
            if (signal != null && val != null)
            {
                DSSignalConfigParameter newConfigParam = new DSSignalConfigParameter();
                newConfigParam.Name = val.Name;
                newConfigParam.Type = val.Type;
                newConfigParam.Value = val.Value;
                if (!this.signal.SignalConfigParameters.Any(configParameter => newConfigParam.Name == configParameter.Name))
                {
                    this.signal.SignalConfigParameters.Add(newConfigParam);
                }
            }
        }
        /// <summary>
        /// Case-insensitive lookup in the RTI signal's own config parameters, rather than the
        /// database signal's; returns an empty string when not found.
        /// </summary>
        private string GetSignalValParamsFromRTISignal(SignalVarNames signalVarName)
        {
            string val = string.Empty;
            if (signal != null)
            {
                foreach (DSSignalConfigParameter signalConfigParam in signal.SignalConfigParameters)
                {
                    if (String.Compare(signalConfigParam.Name, signalVarName.ToString(), true) == 0)
                    {
                        val = signalConfigParam.Value;
                        break;
                    }
                }
            }
            return val;
        }
        /// <summary>
        /// A null or empty value clears the entry and always raises a configuration update. Any
        /// other value is written, with an update raised, only when it differs ignoring case. For
        /// example, writing "2.5" over "2.5" does nothing. Exceptions, such as a failing indexer,
        /// are swallowed.
        /// </summary>
        private void SetSignalValParams(SignalVarNames signalVarName, string signalVarVal)
        {
            try
            {
                if (signal != null)
                {
                    if (String.IsNullOrEmpty(signalVarVal))
                    {
                        signal[signalVarName.ToString()].Value = String.Empty;
                        ConfigurationHelper.ConfigurationUpdated(this);
                    }
                    else if (String.Compare(signal[signalVarName.ToString()].Value, signalVarVal, true) != 0)
                    {
                        signal[signalVarName.ToString()].Value = signalVarVal;
                        ConfigurationHelper.ConfigurationUpdated(this);
                    }
                }
            }
            catch { }
        }
        #endregion

        #region CAN MM Specific Proprties

        /// <summary>
        /// The getter loads from the Com parameter while the cached value is empty. The setter
        /// changes only the cached field and does not write to the signal.
        /// </summary>
        string ICanPhysicalSignal.Comment
        {
            get
            {
                if (String.IsNullOrEmpty(comment))
                {
                    comment = GetSignalValParams(SignalVarNames.Com);
                }
                return comment;
            }
            set
            {
                if (comment != null)
                {
                    comment = value;
                }
            }
        }

        /// <summary>
        /// Same lazy pattern as Comment; the setter also keeps the value in memory only.
        /// </summary>
        string ICanPhysicalSignal.RECUs
        {
            set
            {
                recus = value;
            }
            get
            {
                if (String.IsNullOrEmpty(recus))
                {
                    recus = GetSignalValParams(SignalVarNames.RECUs);
                }
                return recus;
            }
        }

        /// <summary>
        /// The setter writes the value in the "r" round-trip format with invariant culture, so
        /// reading it back parses to the same double. In the getter, a failed TryParse sets min to
        /// 0; for example, an empty stored value gives 0, and that value stays cached.
        /// </summary>
        public double Min
        {
            set
            {
                min = value;
                SetSignalValParams(SignalVarNames.Min, value.ToString("r", NumberFormatInfo.InvariantInfo));
            }
            get
            {
                if (min == -1)
                {
                    string minStr = String.Empty;
                    if (IsMessageDynamic())
                    {
                        minStr = GetSignalValParamsFromRTISignal(SignalVarNames.Min);
                    }
                    else
                    {
                        minStr = GetSignalValParams(SignalVarNames.Min);
                    }
                    double.TryParse(minStr, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out min);
                }
                return min;
            }
        }

        /// <summary>
        /// Same pattern as Min, using the Max parameter.
        /// </summary>
        public double Max
        {
            set
            {
                max = value;
                SetSignalValParams(SignalVarNames.Max, value.ToString("r", NumberFormatInfo.InvariantInfo));
            }
            get
            {
                if (max == -1)
                {
                    string maxStr = String.Empty;
                    if (IsMessageDynamic())
                    {
                        maxStr = GetSignalValParamsFromRTISignal(SignalVarNames.Max);
                    }
                    else
                    {
                        maxStr = GetSignalValParams(SignalVarNames.Max);
                    }
                    double.TryParse(maxStr, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out max);
                }
                return max;
            }
        }

        /// <summary>
        /// The type is parsed once from the Type parameter using Enum.TryParse with case-sensitive
        /// names, which also accepts numeric strings. Anything else falls back to
        /// CanMmSignalType.Default, which is then cached.
        /// </summary>
        public CanMmSignalType Type
        {
            get
            {
                if ((int)type == -1)
                {
                    if (Enum.TryParse(GetSignalValParams(SignalVarNames.Type), out CanMmSignalType typeTmp))
                    {
                        type = typeTmp;
                    }
                    else
                    {
                        type = CanMmSignalType.Default;
                    }
                }
                return type;
            }
        }

        /// <summary>
        /// The value is loaded from the SgnDataType parameter while empty; the setter is in-memory
        /// only.
        /// </summary>
        public string SgnDataType
        {
            set
            {
                sgnDataType = value;
            }
            get
            {
                if (string.IsNullOrEmpty(sgnDataType))
                {
                    sgnDataType = GetSignalValParams(SignalVarNames.SgnDataType);
                }
                return sgnDataType;
            }
        }

        /// <summary>
        /// The setter writes back as Min does. The getter first uses the Err global variable from
        /// the RTI signal's generics and falls back to the database SgnErrorValue parameter only
        /// when that is empty. A failed parse caches 0.
        /// </summary>
        double ICanPhysicalSignal.SgnErrorValue
        {
            set
            {
                sgnErrorValue = value;
                SetSignalValParams(SignalVarNames.SgnErrorValue, value.ToString("r", NumberFormatInfo.InvariantInfo));
            }
            get
            {
                if (sgnErrorValue == -1)
                {
                    string errValStr = String.Empty;
                    if (IsMessageDynamic())
                    {
                        errValStr = GetSignalValParamsFromRTISignal(SignalVarNames.SgnErrorValue);
                    }
                    else
                    {
                        errValStr = GetSgnTXOptValFromRTISignal(SignalVarNames.Err);
                        if (String.IsNullOrEmpty(errValStr))
                        {
                            errValStr = GetSignalValParams(SignalVarNames.SgnErrorValue);
                        }
                    }
                    
                    double.TryParse(errValStr, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out sgnErrorValue);
                }
                return sgnErrorValue;
            }
        }

        /// <summary>
        /// Unlike the other lookups, the name match here is case-sensitive. It skips null templates
        /// and returns an empty string when no global variable list exists or none matches.
        /// </summary>
        private string GetSgnTXOptValFromRTISignal(SignalVarNames signalVarName)
        {
            string val = string.Empty;
            if (signal != null && signal.Generics != null &&
                signal.Generics.GlobalVariableList != null)
            {
                foreach (DSRTISignalGenericVariableTemplate variableTemplate in signal.Generics.GlobalVariableList)
                {
                    if (variableTemplate != null && String.Compare(variableTemplate.Name, signalVarName.ToString()) == 0)
                    {
                        val = variableTemplate.Value;
                        break;
                    }
                }
            }
            return val;
        }
        /// <summary>
        /// True when the signal has a CRC generic entry; this does not depend on the data source
        /// list.
        /// </summary>
        bool ICanPhysicalSignal.IsCRCSignal
        {
            get
            {
                return GetSourceStatus("CRC");
            }
        }

        /// <summary>
        /// Checks only whether the named generic entry exists; any missing signal or generics
        /// collection gives false.
        /// </summary>
        private bool GetSourceStatus(string attName)
        {
            return signal != null && signal.Generics != null && signal.Generics[attName] != null;
        }
        #endregion
    }
}
