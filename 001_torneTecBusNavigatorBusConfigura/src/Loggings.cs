/*
 * Keeps a bus configuration's loggers as a named collection and uses each logger's active-state
 * event so that enabling one logger disables the others of the same protocol type. Add builds a
 * named logger and gives it a default log file path. StartAddWizard wraps Add in a create dialog,
 * then either commits the edited values or hands the logger to CancelAdd. PostAdd subscribes each
 * added logger's active-state event, PrepareRemove unsubscribes it, and
 * OnLoggerActiveStateChangedEvent disables same-protocol siblings whenever a logger becomes
 * enabled.
 */
using torneTec.BusNavigator.BusConfigurationDocument.Helper;
using torneTec.BusNavigator.BusConfigurationDocument.Wizards;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Helper.LogFiles;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services.MonitorService;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services.MonitorService.FeatureValidator;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services.MonitorService.FeatureValidator.Interfaces;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.Services.ErrorService;
using torneTec.BusNavigator.Internal;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Loggings : UserObjectCollection<ILogging>, ILoggings, ILoggingsInternal
    {
        /// <summary>
        /// Prefix passed to GenerateName when Add builds a new logger's name.
        /// </summary>
        private const string StrLoggerPrefix = "Logger";

        /// <summary>
        /// Registers the collection with the base under the logging feature and the logger
        /// user-object kind, and passes the renamer through.
        /// </summary>
        public Loggings(IBnObject parent, IUserObjectRenamer renamer)
            : base(parent, Feature.Logging, UserObject.Logger, renamer)
        {
        }

        /// <summary>
        /// Creates a Logger instance and adds it to the list.
        /// </summary>
        /// <param name="protocolType"></param>
        /// <returns>Returns added Logger instance if successful, otherwise null.</returns>
        public override ILogging Add(ProtocolType protocolType)
        {
            // The name is generated before construction, so the Logging is created with its final
            // name before TryAdd sees it.
            string name = GenerateName(protocolType, StrLoggerPrefix, Parent);
            Logging addedLogging = new Logging(Parent, protocolType, name, null);

            // The log file path is assigned only once the item is accepted; a rejected item gets
            // no path and the method returns null.
            if (TryAdd(addedLogging))
            {
                // The path comes from the accepted name, so a logger named X gets the folder, a
                // directory separator, X and the default extension for its bus type.
                string logFilePath = GenerateLogFilePath(ConfigurationHelper.ToBusType(protocolType), addedLogging.Name);
                addedLogging.HostLoggingOptions.LogFileFullPath = logFilePath;
            }
            else
            {
                addedLogging = null;
            }
            return addedLogging;
        }

        /// <summary>
        /// Starts LoggerWizard to add an logger.
        /// </summary>
        /// <param name="protocolType">The protocol type of the logger.</param>
        /// <returns>Returns the added logger, otherwise null.</returns>
        public ILogging StartAddWizard(ProtocolType protocolType)
        {
            // Add runs first, so the dialog edits a logger that is already in the collection; a
            // null result skips the dialog entirely.
            ILogging logging = Add(protocolType);
            if (logging != null)
            {
                // Activate is pre-set to true only when ActiveLogger finds no enabled logger of
                // this protocol. AppendEnabled starts as the inverse of OverwriteEnabled, and
                // Modified starts false so that edits can be detected.
                LoggerModel loggerModel = new LoggerModel
                {
                    Activate = ActiveLogger(protocolType) == null,
                    AppendEnabled = !logging.HostLoggingOptions.OverwriteEnabled,    // Inverse value of overwrite flag
                    ContinuousLogging = logging.HostLoggingOptions.ContinuousLogging,
                    Duration = (int)logging.HostLoggingOptions.Duration,
                    LogFileFullPath = logging.HostLoggingOptions.LogFileFullPath,
                    LogfileExtension = System.IO.Path.GetExtension(logging.HostLoggingOptions.LogFileFullPath),
                    TimeAxis = logging.HostLoggingOptions.TimeAxis,
                    Modified = false,
                    Name = logging.Name,
                    OverwriteEnabled = logging.HostLoggingOptions.OverwriteEnabled,
                    ExportBusStatistics = logging.HostLoggingOptions.EnableBusStatistics,
                    BusType = ConfigurationHelper.ToBusType(protocolType),
                    UnderlyingNode = logging
                };
                // Asks the operation request service whether a create operation is allowed for
                // this feature and bus type; the answer is passed to the dialog as its print-event
                // flag.
                bool supportsPrintEvent = BusNavigatorServiceProvider.GetService<IOperationRequestService>().RequestOperation(
                    logging,
                    Feature,
                    ConfigurationHelper.ToBusType(logging.ProtocolType),
                    UserObjectOperation.Create,
                    true);

                // Bus statistics availability comes from the monitor service's validator for this
                // logger and is passed to the dialog; the error message output is not used here.
                bool isBusStatisticsFeatureAvailable = BusNavigatorServiceProvider.GetService<ILoggerMonitorReplayService>().GetFeatureValidatorFactory()
                    .GetBusStatisticValidator(logging).IsBusStatisticFeatureAvailable(out IErrorMessage featureValidatedErrorMessage);

                CANLogging dlg = new CANLogging(loggerModel.BusType, isBusStatisticsFeatureAvailable, supportsPrintEvent, DialogMode.Create);
                LoggerPresenter presenter = new LoggerPresenter(dlg, loggerModel);

                // On OK, the edited option values are written back only when the model reports
                // Modified, but Enabled is always taken from Activate.
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (loggerModel.Modified)
                    {
                        logging.Name = loggerModel.Name;
                        logging.HostLoggingOptions.ContinuousLogging = loggerModel.ContinuousLogging;
                        logging.HostLoggingOptions.Duration = loggerModel.Duration;
                        logging.HostLoggingOptions.LogFileFullPath = loggerModel.LogFileFullPath;
                        logging.HostLoggingOptions.OverwriteEnabled = loggerModel.OverwriteEnabled;
                        logging.HostLoggingOptions.TimeAxis = loggerModel.TimeAxis;
                        logging.HostLoggingOptions.EnableBusStatistics = loggerModel.ExportBusStatistics;
                    }
                    logging.Enabled = loggerModel.Activate;
                    return logging;
                }
                else
                {
                    // Any other dialog result hands the logger to CancelAdd, and the method then
                    // falls through to return null.
                    CancelAdd(logging);
                }
            }
            return null;
        }

        /// <summary>
        /// Subscribes the logger's active-state event first, so that raising the event for an
        /// enabled, valid logger disables the other loggers of the same protocol. An enabled logger
        /// with an invalid configuration instead logs warning 2054 with its name. The base step
        /// runs last.
        /// </summary>
        internal override void PostAdd(ILogging logging)
        {
            Logging newItem = (Logging)logging;
            newItem.LoggerActiveStateChangedEvent += OnLoggerActiveStateChangedEvent;
            if (newItem.Enabled)
            {
                if (newItem.IsLoggerConfigurationValid())
                {
                    newItem.InvokeLoggerActiveStateChangedEvent(new EventArgs());
                }
                else
                {
                    BusNavigatorServiceProvider.GetService<IErrorMessageService>().AddToLogView(2054, Severity.Warning, newItem.Name);
                }
            }
            base.PostAdd(logging);
        }

        /// <summary>
        /// A running logger is stopped and then disabled while the collection is still subscribed
        /// to its event; after unsubscribing, the base removal preparation runs.
        /// </summary>
        internal override void PrepareRemove(ILogging logging)
        {
            if (logging.IsLoggingRunning)
            {
                logging.IsLoggingRunning = false;
            }
            if (logging.Enabled)
            {
                logging.Enabled = false;
            }
            ((Logging)logging).LoggerActiveStateChangedEvent -= OnLoggerActiveStateChangedEvent;
            base.PrepareRemove(logging);
        }

        private ILogging ActiveLogger(ProtocolType protocolType)
        {
            // Returns the first enabled logger with the given protocol, or null when none is
            // enabled.
            return this.Where(l => l.Enabled && l.ProtocolType == protocolType).FirstOrDefault();
        }

        private string GenerateLogFilePath(BusType busType, string name)
        {
            // Starts empty, so the fallback after a failure may have no folder part.
            string logFilePath = string.Empty;
            string fileExtension = LogFileFormatHelper.GetDefaultExtensionByBusType(busType);

            try
            {
                // Prefers the shared documents folder and falls back to the current working
                // directory when that folder does not exist.
                logFilePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);

                if (!System.IO.Directory.Exists(logFilePath))
                {
                    logFilePath = System.IO.Directory.GetCurrentDirectory();
                }

                return String.Format("{0}{1}{2}{3}", logFilePath, System.IO.Path.DirectorySeparatorChar, name, fileExtension);
            }
            catch
            {
            }
            // Reached only when building the path throws; the file name becomes "Logfile" plus the
            // default extension, under whatever folder was found before the failure.
            return string.Format("{0}{1}Logfile{2}", logFilePath, System.IO.Path.DirectorySeparatorChar, fileExtension);
        }

        private void OnLoggerActiveStateChangedEvent(object sender, EventArgs e)
        {
            ILogging changedLogger = (ILogging)sender;

            // Only enabling has an effect: every other logger of the same protocol in this
            // collection is disabled, which leaves the sender as the single enabled logger for
            // that protocol.
            if(changedLogger.Enabled)
            {
                foreach (ILogging logger in this.Where(k => k != sender && k.ProtocolType == changedLogger.ProtocolType))
                {
                    logger.Enabled = false;
                }
            }
        }
    }
}
