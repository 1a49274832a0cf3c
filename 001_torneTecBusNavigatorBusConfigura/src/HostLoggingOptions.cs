/*
 * Holds a logger's settings: continuous mode, duration, target file, overwrite flag, time axis and
 * bus statistics. It validates each change before storing it. Every setter first compares against
 * the current value and does nothing when it is unchanged. An accepted change goes through
 * InvokePropertyChanged, which raises PropertyChanged with an empty name and then reports the
 * object to ConfigurationHelper. Rejections differ by property: Duration throws
 * ArgumentOutOfRangeException, while LogFileFullPath and EnableBusStatistics show a message
 * through IErrorMessageService and keep the old value. The path and statistics checks read the
 * parent as ILogging, for its protocol type and for the bus statistics validator.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Helper.LogFiles;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services.MonitorService;
using torneTec.BusNavigator.BusConfigurationDocument.Properties;
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.Services.ErrorService;
using torneTec.BusNavigator.Internal;
using torneTec.Common.OsUtilities.FileSystem;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class HostLoggingOptions : BnObject, IHostLoggingOptions
    {
        private bool continousLogging;
        private double duration;
        private string logFileFullPath;
        private bool overwriteEnabled;
        private TimeAxis timeAxis;
        private bool enableBusStatistics;

        /// <summary>
        /// The setters raise this through InvokePropertyChanged, each time with an empty property
        /// name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Defaults: duration 60.0, overwrite and continuous logging off, and the original time
        /// axis. The log path stays null and bus statistics stay off until they are set.
        /// </summary>
        public HostLoggingOptions(ILogging parent) : base(parent)
        {
            duration = 60.0;
            overwriteEnabled = false;
            continousLogging = false;
            timeAxis = TimeAxis.OriginalTimes;
        }

        /// <summary>
        /// Assigns the fields directly, so the values passed here skip the range, path and
        /// statistics checks that the setters apply.
        /// </summary>
        public HostLoggingOptions(ILogging parent, bool continousLogging, string logFileFullPath, bool overwriteEnabled, double duration, TimeAxis timeAxis, bool exportBusStatistics)
                    : base(parent)
        {
            this.continousLogging = continousLogging;
            this.logFileFullPath = logFileFullPath;
            this.overwriteEnabled = overwriteEnabled;
            this.duration = duration;
            // TimeAxis is set through its property, so when the value differs from the enum's
            // default it raises PropertyChanged and reports to ConfigurationHelper during
            // construction.
            TimeAxis = timeAxis;
            enableBusStatistics = exportBusStatistics;
        }

        public bool ContinuousLogging
        {
            get { return continousLogging; }
            set
            {
                if (continousLogging != value)
                {
                    continousLogging = value;
                    InvokePropertyChanged(new PropertyChangedEventArgs(string.Empty));
                }
            }
        }

        public double Duration
        {
            get { return duration; }
            set
            {
                // Any difference larger than double.Epsilon counts as a change, so this acts as an
                // exact comparison. An equal value returns before validation and raises nothing.
                if (Math.Abs(duration - value) > double.Epsilon)
                {
                    if (IsDurationValid(value))
                    {
                        duration = value;
                        InvokePropertyChanged(new PropertyChangedEventArgs(string.Empty));
                    }
                    else
                    {
                        // The exception message is the UserDefaults range tip, and the stored
                        // duration is left unchanged.
                        throw new ArgumentOutOfRangeException(UserDefaults.DurationRangeTip);
                    }
                }
            }
        }

        public string LogFileFullPath
        {
            get
            {
                return logFileFullPath;
            }

            set
            {
                // The stored value is a full path, so assigning the same file through a relative
                // path passes this check and is validated again.
                if (logFileFullPath != value)
                {
                    var validLogPath = true;

                    // check directory first. In FileInfo, Path and File are mixed serverly!
                    var directory = Path.GetDirectoryName(value);
                    // LastIndexOfAny returns -1 when none of the invalid characters occurs, so any
                    // result above -1 marks the directory part as invalid.
                    var directoryCheckResult = directory.LastIndexOfAny(PathUtility.GetInvalidPathChars());

                    // Only the name without its extension is checked for invalid file-name
                    // characters. The extension is checked separately below against the formats
                    // allowed for the protocol.
                    var fileName = Path.GetFileNameWithoutExtension(value);
                    var fileNameCheckResult = fileName.LastIndexOfAny(PathUtility.GetInvalidFileNameChars());

                    var extension = Path.GetExtension(value);

                    // Invalid characters show an error and clear validLogPath. That skips the
                    // extension and directory checks and leaves the stored path unchanged, and no
                    // exception is thrown.
                    if (fileNameCheckResult > -1 || directoryCheckResult > -1)
                    {
                        IErrorMessageService errorMessageService = BusNavigatorServiceProvider.GetService<IErrorMessageService>();
                        errorMessageService.Show((int)BusNavigatorCommonTypesMessageCodes.FilePathHasInvalidChars, Severity.Error, DialogFormat.None, new string[] { string.Format(Resources.CouldNotSetLogFileFullPathToThePathContainsInvalidCharacters, value) });
                        validLogPath = false;
                    }
                    if (validLogPath)
                    {
                        // When the parent is not an ILogging, no extension check is made, and any
                        // extension goes on to the directory check.
                        if (Parent is ILogging parentAsLogging)
                        {
                            switch (parentAsLogging.ProtocolType)
                            {
                                case Data.Model.Bus.Enums.ProtocolType.CAN:
                                case Data.Model.Bus.Enums.ProtocolType.LIN:
                                    {
                                        // Extensions are compared case-insensitively with entries
                                        // of SupportedLogFileTypesDictionary. For example, with a
                                        // CAN parent, a path whose extension matches the PCAPNG
                                        // entry and none of ASC, CSV or MF4 is rejected.
                                        if (extension.Equals(LogFileFormatHelper.SupportedLogFileTypesDictionary[LogFileExtension.ASC].Extension, StringComparison.OrdinalIgnoreCase) ||
                                            extension.Equals(LogFileFormatHelper.SupportedLogFileTypesDictionary[LogFileExtension.Csv].Extension, StringComparison.OrdinalIgnoreCase) ||
                                            extension.Equals(LogFileFormatHelper.SupportedLogFileTypesDictionary[LogFileExtension.MF4].Extension, StringComparison.OrdinalIgnoreCase))
                                        {
                                            // This break leaves the whole switch with validLogPath
                                            // still true.
                                            break;
                                        }
                                        IErrorMessageService errorMessageService = BusNavigatorServiceProvider.GetService<IErrorMessageService>();
                                        errorMessageService.Show((int)BusNavigatorCommonTypesMessageCodes.FilePathHasInvalidChars, Severity.Error, DialogFormat.None, new string[] { string.Format(Resources.CouldNotSetLogFileFullPathToExpectedTheFollowingExtension, "ASC, CSV or MF4", value) });
                                        validLogPath = false;
                                    }
                                    break;
                                // FlexRay accepts only ASC and CSV, so MF4 is rejected here,
                                // unlike for CAN and LIN.
                                case Data.Model.Bus.Enums.ProtocolType.FlexRay:
                                    {
                                        if (extension.Equals(LogFileFormatHelper.SupportedLogFileTypesDictionary[LogFileExtension.ASC].Extension, StringComparison.OrdinalIgnoreCase) ||
                                            extension.Equals(LogFileFormatHelper.SupportedLogFileTypesDictionary[LogFileExtension.Csv].Extension, StringComparison.OrdinalIgnoreCase))
                                        {
                                            break;
                                        }
                                        IErrorMessageService errorMessageService = BusNavigatorServiceProvider.GetService<IErrorMessageService>();
                                        errorMessageService.Show((int)BusNavigatorCommonTypesMessageCodes.FilePathHasInvalidChars, Severity.Error, DialogFormat.None, new string[] { string.Format(Resources.CouldNotSetLogFileFullPathToExpectedTheFollowingExtension, "ASC or CSV", value) });
                                        validLogPath = false;
                                    }
                                    break;
                                // Ethernet accepts only the PCAPNG extension.
                                case Data.Model.Bus.Enums.ProtocolType.Ethernet:
                                    if (!extension.Equals(LogFileFormatHelper.SupportedLogFileTypesDictionary[LogFileExtension.PCAPNG].Extension, StringComparison.OrdinalIgnoreCase))
                                    {
                                        IErrorMessageService errorMessageService = BusNavigatorServiceProvider.GetService<IErrorMessageService>();
                                        errorMessageService.Show((int)BusNavigatorCommonTypesMessageCodes.FilePathHasInvalidChars, Severity.Error, DialogFormat.None, new string[] { string.Format(Resources.CouldNotSetLogFileFullPathToExpectedTheFollowingExtension, "PCAPNG", value) });
                                        validLogPath = false;
                                    }
                                    break;

                                // Any other protocol type accepts any extension.
                                default:
                                    break;
                            }
                        }
                    }

                    // The directory is checked only after the name and extension have passed, so a
                    // path that breaks several rules shows just the first error.
                    if (validLogPath && !Directory.Exists(directory))
                    {
                        IErrorMessageService errorMessageService = BusNavigatorServiceProvider.GetService<IErrorMessageService>();
                        errorMessageService.Show((int)BusNavigatorCommonTypesMessageCodes.FilePathHasInvalidChars, Severity.Error, DialogFormat.None, new string[] { string.Format(Resources.CouldNotSetLogFileFullPathToTheDirectoryDoesNotExist, value) });
                        validLogPath = false;
                    }

                    if (validLogPath)
                    {
                        // FileInfo.FullName resolves a relative path against the current working
                        // directory before storing it. For example, logs\run.asc is stored as the
                        // working directory followed by logs\run.asc.
                        var fileInfo = new FileInfo(value);
                        logFileFullPath = fileInfo.FullName;
                        InvokePropertyChanged(new PropertyChangedEventArgs(string.Empty));
                    }
                }
            }
        }

        public bool OverwriteEnabled
        {
            get { return overwriteEnabled; }
            set
            {
                if (overwriteEnabled != value)
                {
                    overwriteEnabled = value;
                    InvokePropertyChanged(new PropertyChangedEventArgs(string.Empty));
                }
            }
        }

        public TimeAxis TimeAxis
        {
            get
            {
                return timeAxis;
            }
            set
            {
                if (timeAxis != value)
                {
                    timeAxis = value;
                    InvokePropertyChanged(new PropertyChangedEventArgs(string.Empty));
                }
            }
        }

        public bool EnableBusStatistics
        {
            get
            {
                return enableBusStatistics;
            }
            set
            {
                if (enableBusStatistics != value)
                {
                    // If Parent is not an ILogging, currentLogger is null and that null is what
                    // the validator factory receives.
                    var currentLogger = Parent as ILogging;

                    // Without a registered logger service, the change is dropped silently, whether
                    // enabling or disabling.
                    if (BusNavigatorServiceProvider.GetService<ILoggerMonitorReplayService>() is not { } loggerService)
                    {
                        return;
                    }

                    var statsValidator = loggerService.GetFeatureValidatorFactory().GetBusStatisticValidator(currentLogger);
                    {
                        // Only enabling is validated, because switching off goes straight to the
                        // else branch. If the feature is unavailable, the validator's error is
                        // shown and the flag keeps its old value.
                        if (value && !statsValidator.IsBusStatisticFeatureAvailable(out var error))
                        {
                            IErrorMessageService eMsgService = BusNavigatorServiceProvider.GetService<IErrorMessageService>();
                            eMsgService.Show(error.MessageCode, error.Severity, error.DialogInfo, error.MessageParameter);
                        }
                        else
                        {
                            enableBusStatistics = value;
                            InvokePropertyChanged(new PropertyChangedEventArgs(string.Empty));
                        }
                    };
                }
            }
        }

        /// <summary>
        /// Listeners get PropertyChanged before ConfigurationHelper is told of the update, and both
        /// happen for every call, whatever name the arguments carry.
        /// </summary>
        public void InvokePropertyChanged(PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, e);
            ConfigurationHelper.ConfigurationUpdated(this);
        }

        /// <summary>
        /// Accepts values from UserDefaults.DurationMin to DurationMax with both bounds included.
        /// For example, a value equal to DurationMax passes, while anything above it fails.
        /// </summary>
        private bool IsDurationValid(double durationValue)
        {
            var isValid = !string.IsNullOrEmpty(durationValue.ToString(CultureInfo.InvariantCulture));
            if (isValid && durationValue < UserDefaults.DurationMin)
            {
                isValid = false;
            }
            if (isValid && durationValue > UserDefaults.DurationMax)
            {
                isValid = false;
            }
            return isValid;
        }
    }
}
