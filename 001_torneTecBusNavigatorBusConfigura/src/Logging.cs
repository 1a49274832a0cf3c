namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Data.Model.UserObjects;
    using Data.Model.UserObjects.Interfaces;
    using Data.Model.Base;
    using Data.Model.Base.Interfaces;
    using Internal;
    using Wizards;
    using BusNavigatorCommonTypes;
    using BusNavigatorCommonTypes.Helper;
    using BusNavigatorCommonTypes.Services;
    using BusNavigatorCommonTypes.Services.MonitorService;
    using Business.Enums;
    using Data.Model.Bus.Enums;
    using Data.Model.Bus.Interfaces;
    using Data.Model.Configuration.Interfaces;
    using Data.Model.Extensions;
    using Services.ErrorService;
    using Accessor;
    using Data.Model.Features.Interfaces;
    using Path = System.IO.Path;

    /// <summary>
    /// Represents a logger for configuring and starting logging on the receive side of the bus.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Logging : BnNamedObject, ILogging, ILoggingInternal, IMonitoringConfigurationProvider, IDeletable, INameEditable, IBnUniqueNamedObject
    {
        /// <summary>
        /// The feature that is associated with this logger configuration.
        /// </summary>
        private readonly Feature feature = Feature.Logging;

        /// <summary>
        /// Hold host logging options.
        /// </summary>
        private readonly HostLoggingOptions hostLoggingOptions;

        /// <summary>
        /// bus type associated with this.
        /// </summary>
        private readonly ProtocolType protocolType;

        /// <summary>
        /// flag specifying if the logger is enabled.
        /// </summary>
        private bool enabled;

        /// <summary>
        /// flag specifying if the logger is running.
        /// </summary>
        private bool isLoggerRunning;

        /// <summary>
        /// flag specifying if a logger MenuItem is EditingMode.
        /// </summary>
        private bool isEditing;

        /// <summary>
        /// Logger name.
        /// </summary>
        private string name;

        /// <summary>
        /// Initializes a new instance of the <see cref="Logging" /> class.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        /// <param name="protocolType">The bus type.</param>
        /// <param name="name">The name.</param>
        /// <param name="uniqueObjectIdentifier">The unique object identifier.</param>
        public Logging(object parent, ProtocolType protocolType, string name, string uniqueObjectIdentifier)
            : base(name, parent)
        {
            this.name = name;
            this.protocolType = protocolType;
            UniqueObjectIdentifier = uniqueObjectIdentifier;
            this.hostLoggingOptions = new HostLoggingOptions(this);
            // Every change to the options is forwarded as HostLoggingOptionsChanged and refreshes
            // the configuration browser.
            this.hostLoggingOptions.PropertyChanged += this.OnHostLoggingOptionsChanged;
            // A logger built this way starts disabled, with default host logging options.
            this.enabled = false;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Logging" /> class.
        /// <param name="parent">The parent object.</param>
        /// <param name="protocolType">The bus type.</param>
        /// <param name="name">The name.</param>
        /// <param name="enabled">The enabled flag.</param>
        /// <param name="continousLogging">flag specifying if logging is continuous.</param>
        /// <param name="logFileFullPath">The log file full path.</param>
        /// <param name="overwriteEnabled">flag specifying if the log file should be overwritten.</param>
        /// <param name="duration">The duration.</param>
        /// <param name="timeAxis">The time axis.</param>
        /// <param name="enableBusStatistics">flag specifying if bus statistics should be enabled.</param>
        /// <param name="uniqueObjectIdentifier">The unique object identifier.</param>
        /// </summary>
        public Logging(
            object parent,
            ProtocolType protocolType,
            string name,
            bool enabled,
            bool continousLogging,
            string logFileFullPath,
            bool overwriteEnabled,
            double duration,
            TimeAxis timeAxis,
            bool enableBusStatistics,
            string uniqueObjectIdentifier)
            : base(name, parent)
        {
            this.name = name;
            this.protocolType = protocolType;
            UniqueObjectIdentifier = uniqueObjectIdentifier;
            this.hostLoggingOptions = new HostLoggingOptions(
                this,
                continousLogging,
                logFileFullPath,
                overwriteEnabled,
                duration,
                timeAxis,
                enableBusStatistics);
            this.hostLoggingOptions.PropertyChanged += this.OnHostLoggingOptionsChanged;
            // The enabled value is stored directly, without the permission or validity checks that
            // the Enabled setter performs.
            this.enabled = enabled;
        }

        /// <summary>
        /// Occurs when the host logging changed.
        /// </summary>
        public event EventHandler HostLoggingOptionsChanged;

        /// <summary>
        /// Occurs when the Logger-active status changed.
        /// </summary>
        public event EventHandler LoggerActiveStateChangedEvent;

        /// <summary>
        /// Occurs when the logger name changed.
        /// </summary>
        public event EventHandler LoggerNameChanged;

        /// <summary>
        /// Occurs when the logger running status changed.
        /// </summary>
        public event EventHandler LoggerRunningStateChangedEvent;

        /// <summary>
        /// Gets or sets a value indicating whether the logger is enabled.
        /// Deactivates the logger if the value is modified via the UI.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return this.enabled;
            }

            set
            {
                // Setting the same value does nothing. A change goes through permission and
                // validity checks, so after assignment the value can still be unchanged.
                if (this.enabled != value)
                {
                    if (value)
                    {
                        this.EnableLoggingInternal(modifyExperiment: !this.isEditing);
                    }
                    else
                    {
                        this.DisableLoggingInternal(modifyExperiment: !this.isEditing);
                    }
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the logger configurations is valid.
        /// Checks whether ASC-file and TimeAxis = Relative and enableBusStatistics is active.
        /// </summary>
        internal bool IsLoggerConfigurationValid()
        {
            // The extension test ignores case because of ToUpper. For example, "C:\log\trace.asc"
            // with a relative time axis and bus statistics enabled is rejected, while the same
            // options with a ".blf" file pass.
            if (this.HostLoggingOptions.LogFileFullPath.ToUpper().EndsWith(".ASC")
                && this.HostLoggingOptions.TimeAxis == TimeAxis.RelativeTime
                && this.HostLoggingOptions.EnableBusStatistics)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gets the host logging options.
        /// </summary>
        public IHostLoggingOptions HostLoggingOptions
        {
            get
            {
                return hostLoggingOptions;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether logging is running.
        /// </summary>
        public bool IsLoggingRunning
        {
            get
            {
                return this.isLoggerRunning;
            }

            set
            {
                // Setting the same value does nothing. Starting can fail quietly, for example when
                // the configuration is offline, the logger is disabled or the file location is
                // invalid, so read the flag back to see the result.
                if (this.isLoggerRunning != value)
                {
                    if (value)
                    {
                        this.StartLoggingInternal();
                    }
                    else
                    {
                        this.StopLoggingInternal();
                    }
                }
            }
        }

        /// <summary>
        /// Gets the monitoring config.
        /// </summary>
        public IMonitoringConfiguration MonitoringConfig
        {
            get
            {
                // A new configuration is built on every read, with the fixed value 200 and the
                // current capture filter, so repeated reads do not return the same instance.
                return new ConfigSpecGeneratorCan().CreateMonitoringConfig(this.Parent as IBnObject, ProtocolType, 200, GetCaptureFilterString());
            }
        }

        private string GetCaptureFilterString()
        {
            // Only Ethernet monitoring filters supply a capture expression, and only the first
            // condition is used. Without a filter or a condition the result is an empty string.
            if (Parent is IMonitoringFilter monitoringFilter && monitoringFilter.ProtocolType == ProtocolType.Ethernet)
            {
                IEthernetFilterCondition ethernetFilterCondition = monitoringFilter.EthernetFilterConditions.FirstOrDefault();
                if (ethernetFilterCondition != null)
                {
                    return ethernetFilterCondition.Expression;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Gets the type of the bus type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public BusType BusType
        {
            get
            {
                return ConfigurationHelper.ToBusType(this.ProtocolType);
            }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public override string Name
        {
            get
            {
                return name;
            }

            set
            {
                // A null name is ignored. A name that fails validation throws before the field
                // changes, so the old name is kept.
                if (this.name != value && value != null)
                {
                    string errorMessage;
                    NameValidator.IsValidName(value, this, out errorMessage);
                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        throw new ArgumentException(errorMessage);
                    }

                    this.name = value;
                    this.InvokeLoggerNameChanged(new EventArgs());
                }
            }
        }

        /// <summary>
        /// checks if a new name is unique
        /// </summary>
        /// <param name="newName">name to be checked</param>
        /// <returns>true, if name is unique, otherwise false</returns>
        public bool IsNameUnique(string newName)
        {
            // This cast throws if Parent does not implement ILoggerSupport. Delete, by contrast,
            // does nothing in that case.
            return ((ILoggerSupport)Parent).Loggings.IsNameUnique(newName);
        }

        /// <summary>
        /// Gets the bus type.
        /// </summary>
        public ProtocolType ProtocolType
        {
            get
            {
                return protocolType;
            }
        }

        /// <inheritdoc />
        public string UniqueObjectIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the data source of the logger.
        /// </summary>
        public Func<(string DataReadFeature, string DeactivateCommand)> DataSourceInfo { get; set; }

        /// <summary>
        /// Deletes this instance.
        /// </summary>
        public void Delete()
        {
            if (Parent is ILoggerSupport loggerSupport)
            {
                loggerSupport.Loggings.Remove(this);
            }
        }

        /// <summary>
        /// Gets the name of the appended parent.
        /// </summary>
        /// <returns>The name of the appended parent.</returns>
        public string GetAppendedParentName()
        {
            // The checks are not exclusive, so a parent implementing several of these interfaces
            // appends several names. For example, a logger "Log1" under a controller named "CAN1"
            // gives "Log1CAN1".
            string appendedParentName = this.Name;
            if (this.Parent is IController)
            {
                appendedParentName += ((IController)this.Parent).Name;
            }

            if (this.Parent is IHardware)
            {
                appendedParentName += ((IHardware)this.Parent).Name;
            }

            if (this.Parent is IMonitoringFilter)
            {
                appendedParentName += ((IMonitoringFilter)this.Parent).Name;
            }

            if (this.Parent is IBusConfiguration)
            {
                IBusConfigurationInternal busConfigurationInternal = this.Parent as IBusConfigurationInternal;
                if (busConfigurationInternal != null)
                {
                    appendedParentName += busConfigurationInternal.SystemName;
                }
            }

            return appendedParentName;
        }

        /// <summary>
        /// Parents the monitoring state.
        /// </summary>
        /// <param name="isMonitoring">if set to true [is monitoring].</param>
        public void ParentMonitoringState(bool isMonitoring)
        {
        }

        /// <summary>
        /// Starts the edit wizard.
        /// </summary>
        public void StartEditWizard()
        {
            if (this.IsLoggingRunning)
            {
                return;
            }

            // While isEditing is set, the Enabled setter passes modifyExperiment false, so the
            // temporary disable and the re-enable below do not call ConfigurationUpdated; the
            // ConfigurationUpdated call after the dialog does so once, and only when the dialog
            // reports changes.
            this.isEditing = true;
            bool wasEnabled = this.Enabled;

            if (this.Enabled)
            {
                // The logger must be off while its settings are edited. If it stays enabled
                // afterwards, the disable was not carried out and the dialog is not opened.
                this.Enabled = false;
                if (this.Enabled)
                {
                    this.isEditing = false;
                    return;
                }
            }

            // Activate carries the state from before the temporary disable, so the dialog shows
            // the logger as active even though it is off while the dialog is open.
            LoggerModel loggerModel = new LoggerModel
            {
                Activate = wasEnabled,
                AppendEnabled = !this.HostLoggingOptions.OverwriteEnabled,
                ContinuousLogging = this.HostLoggingOptions.ContinuousLogging,
                Duration = this.HostLoggingOptions.Duration,
                LogFileFullPath = this.HostLoggingOptions.LogFileFullPath,
                LogfileExtension = Path.GetExtension(hostLoggingOptions.LogFileFullPath),
                TimeAxis = this.HostLoggingOptions.TimeAxis,
                Modified = false,
                Name = this.Name,
                OverwriteEnabled = this.HostLoggingOptions.OverwriteEnabled,
                ExportBusStatistics = this.HostLoggingOptions.EnableBusStatistics,
                BusType = this.BusType,
                UnderlyingNode = this,
            };

            // The operation request is marked as initial and its result only decides whether the
            // dialog allows changes; the dialog still opens when modification is refused.
            bool modifyPermitted = BusNavigatorServiceProvider.GetService<IOperationRequestService>().RequestOperation(this, this.feature, ConfigurationHelper.ToBusType(this.ProtocolType), UserObjectOperation.Modify, initial: true);
            bool isBusStatisticFeatureAvailable = BusNavigatorServiceProvider.GetService<ILoggerMonitorReplayService>().GetFeatureValidatorFactory().GetBusStatisticValidator(this).IsBusStatisticFeatureAvailable(out _);
            CANLogging dialog = new CANLogging(this.BusType, isBusStatisticFeatureAvailable, modifyPermitted, DialogMode.Edit);
            _ = new LoggerPresenter(dialog, loggerModel);
            DialogResult dialogResult = dialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                if (loggerModel.Modified)
                {
                    // Name is set first because its setter throws ArgumentException on an invalid
                    // name, which happens before any option is copied. Enabled is set last so that
                    // IsLoggerConfigurationValid checks the new options.
                    try
                    {
                        this.Name = loggerModel.Name;
                    }
                    catch (Exception)
                    {
                        this.Enabled = wasEnabled;
                        this.isEditing = false;
                        throw;
                    }

                    this.HostLoggingOptions.ContinuousLogging = loggerModel.ContinuousLogging;
                    this.HostLoggingOptions.Duration = loggerModel.Duration;
                    this.HostLoggingOptions.LogFileFullPath = loggerModel.LogFileFullPath;
                    this.HostLoggingOptions.OverwriteEnabled = loggerModel.OverwriteEnabled;
                    hostLoggingOptions.TimeAxis = loggerModel.TimeAxis;
                    this.HostLoggingOptions.EnableBusStatistics = loggerModel.ExportBusStatistics;
                    this.Enabled = loggerModel.Activate;
                    ConfigurationHelper.ConfigurationUpdated(this);
                }
                else
                {
                    // When nothing changed or the dialog was cancelled, the state from before
                    // editing is restored. Re-enabling asks for permission and checks validity
                    // again, so the logger can stay disabled.
                    this.Enabled = wasEnabled;
                }
            }
            else
            {
                this.Enabled = wasEnabled;
            }

            this.isEditing = false;
        }

        /// <summary>
        /// Invokes the event <see cref="HostLoggingOptionsChanged" />.
        /// </summary>
        /// <param name="e">The <see cref="EventArgs" /> data.</param>
        private void InvokeHostLoggingOptionsChanged(EventArgs e)
        {
            this.HostLoggingOptionsChanged?.Invoke(this, e);

            // make sure the configuration browser gets updated
            this.GetParent<IBusConfigurationInternal>().ObjectModelEvents.OnObjectPropertyChanged(new ObjectModelEventHandlerArgs(this, null));
        }

        /// <summary>
        /// Invokes the event <see cref="LoggerActiveStateChangedEvent" />.
        /// </summary>
        /// <param name="e">The <see cref="EventArgs" /> data.</param>
        public void InvokeLoggerActiveStateChangedEvent(EventArgs e)
        {
            this.LoggerActiveStateChangedEvent?.Invoke(this, e);

            // make sure MA gets updated
            if (this.enabled)
            {
                BusNavigatorServiceProvider.GetService<ILoggerMonitorReplayService>().LoggerAccessService.LoggerActivated(this);
            }
            else
            {
                BusNavigatorServiceProvider.GetService<ILoggerMonitorReplayService>().LoggerAccessService.LoggerDeactivated(this);
            }

            // make sure the configuration browser gets updated
            this.GetParent<IBusConfigurationInternal>().ObjectModelEvents.OnObjectPropertyChanged(new ObjectModelEventHandlerArgs(this, null));
        }

        /// <summary>
        /// Invokes the event <see cref="LoggerNameChanged" />.
        /// </summary>
        /// <param name="e">The <see cref="EventArgs" /> data.</param>
        private void InvokeLoggerNameChanged(EventArgs e)
        {
            this.LoggerNameChanged?.Invoke(this, e);

            ConfigurationHelper.ConfigurationUpdated(this);

            // make sure the configuration browser gets updated
            this.GetParent<IBusConfigurationInternal>().ObjectModelEvents.OnObjectPropertyChanged(new ObjectModelEventHandlerArgs(this, null));
        }

        /// <summary>
        /// Invokes the event <see cref="LoggerRunningStateChangedEvent" />.
        /// </summary>
        /// <param name="e">The <see cref="EventArgs" /> data.</param>
        private void InvokeLoggerRunningStateChangedEvent(EventArgs e)
        {
            // Subscribers are raised before isLoggerRunning changes, so during the event they
            // still see the previous running state. This method itself toggles the flag.
            this.LoggerRunningStateChangedEvent?.Invoke(this, e);
            // When the logger is not running this call starts it, otherwise it stops it. On start
            // the flag is set only if LoggerStarted returns true, so a refused start leaves the
            // logger stopped.
            if (!this.IsLoggingRunning)
            {
                // make sure only one channel at a time is active for application loggers
                if (BusType == BusType.Application)
                {
                    // Other loggers and Ethernet monitors are stopped before this one is reported
                    // as started, so that only one channel is active at a time.
                    DisableLoggingOnOtherParents();
                }

                if (BusNavigatorServiceProvider.GetService<ILoggerMonitorReplayService>().LoggerAccessService.LoggerStarted(this))
                {
                    this.isLoggerRunning = true;
                }
            }
            else
            {
                BusNavigatorServiceProvider.GetService<ILoggerMonitorReplayService>().LoggerAccessService.LoggerStopped(this);
                this.isLoggerRunning = false;
            }

            // make sure the configuration browser gets updated
            this.GetParent<IBusConfigurationInternal>().ObjectModelEvents.OnObjectPropertyChanged(new ObjectModelEventHandlerArgs(this, null));
        }

        private void DisableLoggingOnOtherParents()
        {
            IBusConfigurationInternal busConfig = this.GetParent<IBusConfigurationInternal>();
            List<IMonitor> monitors = new List<IMonitor>();
            List<ILogging> modelLoggers = new List<ILogging>();
            ConfigurationHelper.GetLoggings(busConfig, ref modelLoggers);
            ConfigurationHelper.GetMonitors(busConfig, ProtocolType.Ethernet, ref monitors);

            foreach (IMonitor monitor in monitors)
            {
                // Monitors under this logger's own parent are left running; only monitors under
                // other parents are stopped.
                if (monitor.Parent == this.Parent)
                {
                    continue;
                }

                if (monitor.IsMonitoring)
                {
                    monitor.IsMonitoring = false;
                }
            }

            foreach (ILogging logger in modelLoggers)
            {
                // The current logger is skipped. It is not running yet at this point, and setting
                // it would start its stop path again.
                if (logger == this)
                {
                    continue;
                }

                if (logger.IsLoggingRunning)
                {
                    logger.IsLoggingRunning = false;
                }
            }
        }

        /// <summary>
        /// Called when a host logging option property changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnHostLoggingOptionsChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.InvokeHostLoggingOptionsChanged(e);
        }

        /// <summary>
        /// Enables the logging.
        /// </summary>
        /// <param name="modifyExperiment"> Updates the experiment if true </param>
        private void EnableLoggingInternal(bool modifyExperiment = true)
        {
            // When permission is refused the logger stays disabled without any message. Only an
            // invalid configuration shows error 2054.
            if (BusNavigatorServiceProvider.GetService<IOperationRequestService>().RequestOperation(this, this.feature, ConfigurationHelper.ToBusType(this.ProtocolType), UserObjectOperation.Modify, initial: false))
            {
                if (IsLoggerConfigurationValid())
                {
                    // The flag is set before the event is raised, because
                    // InvokeLoggerActiveStateChangedEvent reads enabled to decide between
                    // LoggerActivated and LoggerDeactivated.
                    this.enabled = true;
                    this.InvokeLoggerActiveStateChangedEvent(new EventArgs());
                    if (modifyExperiment)
                    {
                        ConfigurationHelper.ConfigurationUpdated(this);
                    }
                }
                else
                {
                    BusNavigatorServiceProvider.GetService<IErrorMessageService>().ShowError(2054, DialogFormat.WithoutHelpButton, Name);
                    return;
                }
            }
        }

        /// <summary>
        /// Disables the logging.
        /// </summary>
        /// <param name="modifyExperiment"> Updates the experiment if true </param>
        private void DisableLoggingInternal(bool modifyExperiment = true)
        {
            // stops the still active logger
            if (this.IsLoggingRunning)
            {
                this.IsLoggingRunning = false;
            }

            if (!this.IsLoggingRunning)
            {
                this.enabled = false;
                this.InvokeLoggerActiveStateChangedEvent(new EventArgs());
                if (modifyExperiment)
                {
                    ConfigurationHelper.ConfigurationUpdated(this);
                }
            }
        }

        /// <summary>
        /// Starts the logging.
        /// </summary>
        private void StartLoggingInternal()
        {
            // Starting needs all four conditions, in this order: permission, an online bus
            // configuration, an enabled logger and a usable log file. CheckLogFileLocation runs
            // last because it shows error dialogs.
            if (BusNavigatorServiceProvider.GetService<IOperationRequestService>().RequestOperation(this, this.feature, ConfigurationHelper.ToBusType(this.protocolType), UserObjectOperation.Modify, initial: false)
                && this.GetParent<IBusConfigurationInternal>().IsOnline
                && this.enabled
                && this.CheckLogFileLocation())
            {
                try
                {
                    // If the event handlers or the services throw, the running flag is reset
                    // before the exception is rethrown. The reset calls the stop path only when
                    // isLoggerRunning was already set to true; otherwise the setter does nothing.
                    this.InvokeLoggerRunningStateChangedEvent(new EventArgs());
                }
                catch (Exception)
                {
                    this.IsLoggingRunning = false;
                    throw;
                }
            }
        }

        /// <summary>
        /// Stops the logging.
        /// </summary>
        private void StopLoggingInternal()
        {
            this.InvokeLoggerRunningStateChangedEvent(new EventArgs());
        }

        /// <summary>
        /// Checks if the log file location is valid.
        /// </summary>
        private bool CheckLogFileLocation()
        {
            bool isValid = false;
            // The path is trimmed before checking. The checks run in order (length, then existence
            // of the directory, then write access), and each failure shows exactly one error and
            // returns false.
            FileInfo logFile = new FileInfo(this.hostLoggingOptions.LogFileFullPath.Trim());
            if (ConfigurationHelper.IsFilePathLengthValid(logFile))
            {
                if (ConfigurationHelper.IsFilePathExistent(logFile))
                {
                    if (ConfigurationHelper.IsWriteable(logFile))
                    {
                        isValid = true;
                    }
                    else
                    {
                        BusNavigatorServiceProvider.GetService<IErrorMessageService>().ShowError(2007, DialogFormat.WithoutHelpButton, this.Name, logFile.FullName);
                    }
                }
                else
                {
                    // Directory can be null, for example for a root path, and in that case a null
                    // directory name is passed to the message.
                    BusNavigatorServiceProvider.GetService<IErrorMessageService>().ShowError(2006, DialogFormat.WithoutHelpButton, this.Name, logFile.Directory?.FullName);
                }
            }
            else
            {
                BusNavigatorServiceProvider.GetService<IErrorMessageService>().ShowError(2008, DialogFormat.WithoutHelpButton, this.Name);
            }

            return isValid;
        }
    }
}
