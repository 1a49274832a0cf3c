/*
 * Represents one named monitor on a bus configuration object and starts or stops it through the
 * logger/monitor service. Setting IsMonitoring goes through StartMonitoringInternal or
 * StopMonitoringInternal, both of which raise the running-state handler. That handler reads the
 * state from before the change to decide whether to start or stop, updates isMonitorRunning and
 * notifies the object model. The new state is then pushed to child monitors, which follow it only
 * when they are not CAN and have syncing enabled. Option, name and state changes are also reported
 * to the owning bus configuration's object model events.
 */
using torneTec.BusNavigator.BusConfigurationDocument.Wizards;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Helper;
using torneTec.BusNavigator.BusNavigatorCommonTypes.LogFile;
using torneTec.BusNavigator.BusNavigatorCommonTypes.LogFile.LogFileSuccessInfo;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services.MonitorService;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.UserObjects;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.Internal.MonitoringViewSettings;
using torneTec.BusNavigator.Services.ErrorService;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Monitor : BnNamedObject, IMonitor, IMonitorInternal, IMonitoringConfigurationProvider
    {
        public event EventHandler HostMonitoringOptionsChanged;
        public event EventHandler MonitorNameChanged;
        public event EventHandler MonitorRunningStateChangedEvent;

        /// <summary>
        /// Created in the constructor with this monitor as its parent; its PropertyChanged is
        /// forwarded as HostMonitoringOptionsChanged.
        /// </summary>
        private readonly HostMonitoringOptions hostMonitoringOptions;
        private readonly ProtocolType protocolType;
        private readonly Feature feature;
        /// <summary>
        /// Backing state for IsMonitoring; only InvokeMonitorRunningStateChangedEvent changes it.
        /// </summary>
        private bool isMonitorRunning;
        private string name;

        public Monitor(object parent, ProtocolType protocolType, string uniqueObjectIdentifier, string name)
             : base(name: name, parent: parent)
        {
            this.name = name;
            this.protocolType = protocolType;
            UniqueObjectIdentifier = uniqueObjectIdentifier;

            hostMonitoringOptions = new HostMonitoringOptions(parent: this);
            // Because of this subscription, every option change raises
            // HostMonitoringOptionsChanged and an object-property-changed notification for this
            // monitor.
            this.hostMonitoringOptions.PropertyChanged += OnHostMonitoringOptionsChanged;
        }

        public IHostMonitoringOptions HostMonitoringOptions
        {
            get { return hostMonitoringOptions; }
        }

        public bool IsMonitoring
        {
            get
            {
                return isMonitorRunning;
            }
            set
            {
                // Assigning the current value does nothing; any other value goes through the
                // internal start or stop path, which also updates child monitors. A start can
                // leave the value false if the operation is refused, the configuration is offline
                // or the service does not confirm the start.
                if (this.isMonitorRunning != value)
                {
                    if (value)
                    {
                        this.StartMonitoringInternal(true);
                    }
                    else
                    {
                        this.StopMonitoringInternal(true);
                    }
                }
            }
        }

        public IMonitoringConfiguration MonitoringConfig
        {
            get
            {
                // Builds a fresh configuration on each read from the parent, protocol, update rate
                // and capture filter.
                return new ConfigSpecGeneratorCan().CreateMonitoringConfig(
                    this.Parent as IBnObject,
                    this.ProtocolType,
                    this.hostMonitoringOptions.UpdateRate,
                    this.GetCaptureFilterString());
            }
        }

        private string GetCaptureFilterString()
        {
            if (Parent != null)
            {
                // A capture filter exists only when the parent is an Ethernet monitoring filter.
                // In that case the first Ethernet filter condition's expression is used and any
                // others are ignored; every other case yields an empty string.
                if (Parent is IMonitoringFilter monitoringFilter && monitoringFilter.ProtocolType == ProtocolType.Ethernet)
                {
                    IEthernetFilterCondition filterCondition = monitoringFilter.EthernetFilterConditions.FirstOrDefault();

                    if (filterCondition != null)
                    {
                        return filterCondition.Expression;
                    }
                }
            }
            return string.Empty;
        }

        public BusType BusType
        {
            get
            {
                return ConfigurationHelper.ToBusType(ProtocolType);
            }
        }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        public IMonitorSetting MonitorSetting { get; set; }

        public override string Name
        {
            get
            {
                return name;
            }
            set
            {
                // Assigning the same name or null leaves the name unchanged without validation.
                // Any other value is checked by NameValidator; a non-empty error text throws
                // ArgumentException before the field changes, and on success the name-changed
                // notifications fire.
                if (name != value)
                {
                    if (value != null)
                    {
                        string error;
                        NameValidator.IsValidName(value, this, out error);
                        if (!string.IsNullOrEmpty(error))
                        {
                            throw new ArgumentException(error);
                        }
                        name = value;
                        InvokeMonitorNameChanged(new EventArgs());
                    }
                }
            }
        }

        public bool IsNameUnique(string newName)
        {
            // Casts the parent to IMonitorSupport and delegates the check to the parent's monitor
            // collection.
            return ((IMonitorSupport)Parent).Monitors.IsNameUnique(newName);
        }

        public ProtocolType ProtocolType { get { return protocolType; } }

        public string UniqueObjectIdentifier { get; set; }

        public Func<(string, string)> DataSourceInfo { get; set; }

        public void Delete()
        {
            // Removes this monitor from its parent's collection; if the parent has no monitor
            // support, nothing is removed.
            if (Parent is IMonitorSupport monitorSupport)
            {
                monitorSupport.Monitors.Remove(this);
            }
        }

        public void HighlightMonitoringView()
        {
            BusNavigatorServiceProvider.GetService<ILoggerMonitorReplayService>().MonitorAccessService.HighlightMonitoringView(this);
        }

        public void LoadMonitoringData(string logFileFullPath, int sectionIndex)
        {
            BusNavigatorServiceProvider.GetService<ILoggerMonitorReplayService>().MonitorAccessService.LoadMonitoringData(this, logFileFullPath, sectionIndex);
        }

        public void ParentMonitoringState(bool isMonitoring)
        {
            // CAN monitors never follow the parent, and other monitors follow it only when
            // SyncMonitoringWithParent is set. Setting IsMonitoring here also passes the state on
            // to this monitor's own children.
            if (BusType != BusType.CAN && hostMonitoringOptions.SyncMonitoringWithParent)
            {
                IsMonitoring = isMonitoring;
            }
        }

        public void SaveMonitoringData(string logFileFullPath, bool useSyncTime, bool exportBusStatistics = false)
        {
            LogFileSuccessInfo savedMessage = BusNavigatorServiceProvider.GetService<ILoggerMonitorReplayService>().MonitorAccessService.SaveMonitoringData(this, logFileFullPath, useSyncTime, exportBusStatistics);
            // A non-zero error code from the service is raised as an Exception carrying the
            // service's error message.
            if (savedMessage.ErrorCode != 0)
            {
                throw new Exception(savedMessage.ErrorMessage);
            }
        }

        private void InvokeHostMonitoringOptionsChanged(EventArgs e)
        {
            HostMonitoringOptionsChanged?.Invoke(this, e);
            // Subscribers are notified first, then the bus configuration's object model events.
            this.GetParent<IBusConfigurationInternal>().ObjectModelEvents.OnObjectPropertyChanged(new Accessor.ObjectModelEventHandlerArgs(this));
        }

        private void InvokeMonitorNameChanged(EventArgs e)
        {
            MonitorNameChanged?.Invoke(this, e);
            // Besides the event, the configuration is marked as updated and an object-property
            // change is raised.
            ConfigurationHelper.ConfigurationUpdated(this);
            this.GetParent<IBusConfigurationInternal>().ObjectModelEvents.OnObjectPropertyChanged(new Accessor.ObjectModelEventHandlerArgs(this));
        }

        private void InvokeMonitorRunningStateChangedEvent(EventArgs e)
        {
            MonitorRunningStateChangedEvent?.Invoke(this, e);
            // The branch is chosen by the state from before the toggle. For example, with
            // isMonitorRunning false, IsMonitoring reads false, so a start request takes this
            // first branch; a running monitor takes the stop branch.
            if (!IsMonitoring)
            {
                // Starting a CAN monitor first stops every running logger whose parent differs
                // from this monitor's parent, and every other running Ethernet monitor in the
                // configuration.
                if (BusType == BusType.CAN)
                {
                    IBusConfigurationInternal busConfiguration = this.GetParent<IBusConfigurationInternal>();
                    List<IMonitor> ethernetMonitors = new List<IMonitor>();
                    List<ILogging> loggers = new List<ILogging>();
                    ConfigurationHelper.GetLoggings(busConfiguration, ref loggers);
                    ConfigurationHelper.GetMonitors(busConfiguration, ProtocolType.Ethernet, ref ethernetMonitors);

                    foreach (ILogging logger in loggers)
                    {
                        if (logger.Parent != Parent)
                        {
                            if (logger.IsLoggingRunning)
                            {
                                logger.IsLoggingRunning = false;
                            }
                        }
                    }

                    foreach (IMonitor monitor in ethernetMonitors)
                    {
                        if (monitor != this)
                        {
                            if (monitor.IsMonitoring)
                            {
                                monitor.IsMonitoring = false;
                            }
                        }
                    }
                }

                // The running flag becomes true only when the service reports that the monitor
                // started; otherwise it stays false.
                if (BusNavigatorServiceProvider.GetService<ILoggerMonitorReplayService>().MonitorAccessService.MonitorStarted(this))
                {
                    isMonitorRunning = true;
                }
            }
            else
            {
                // Stopping clears the flag after notifying the service.
                BusNavigatorServiceProvider.GetService<ILoggerMonitorReplayService>().MonitorAccessService.MonitorStopped(this);
                isMonitorRunning = false;
            }
            // Raised on both branches, including when a start was not confirmed.
            this.GetParent<IBusConfigurationInternal>().ObjectModelEvents.OnObjectPropertyChanged(new Accessor.ObjectModelEventHandlerArgs(this));
        }

        private void OnHostMonitoringOptionsChanged(object sender, PropertyChangedEventArgs e)
        {
            InvokeHostMonitoringOptionsChanged(e);
        }

        private void StartMonitoringInternal(bool updateChildMonitors)
        {
            // Starting requires the operation request service to allow a create operation and the
            // owning bus configuration to be online; if either check fails, nothing changes and no
            // child is updated.
            if (BusNavigatorServiceProvider.GetService<IOperationRequestService>().RequestOperation(
                this,
                feature,
                ConfigurationHelper.ToBusType(protocolType),
                UserObjectOperation.Create))
            {
                if ((bool)this.GetParent<IBusConfigurationInternal>().IsOnline)
                {
                    InvokeMonitorRunningStateChangedEvent(new EventArgs());
                    if (updateChildMonitors)
                    {
                        UpdateChildMonitoringStatus(true);
                    }
                }
            }
        }

        private void StopMonitoringInternal(bool updateChildMonitors)
        {
            // Stopping has no preconditions and always raises the state handler.
            InvokeMonitorRunningStateChangedEvent(new EventArgs());
            if (updateChildMonitors)
            {
                UpdateChildMonitoringStatus(false);
            }
        }

        private void UpdateChildMonitoringStatus(bool isMonitoring)
        {
            List<IMonitor> childMonitoringObjects = new List<IMonitor>();

            // Collects child monitors of this monitor's protocol into the list.
            ConfigurationHelper.GetChildMonitorObjects(this, true, ProtocolType, ref childMonitoringObjects);

            foreach (IMonitor childMonitor in childMonitoringObjects)
            {
                IMonitoringConfigurationProvider monitoringConfigProvider = childMonitor as IMonitoringConfigurationProvider;

                // Children that do not provide monitoring configuration are skipped.
                if (monitoringConfigProvider != null)
                {
                    monitoringConfigProvider.ParentMonitoringState(isMonitoring);
                }
            }
        }

        public void StartEditWizard()
        {
            // Opens the settings dialog in edit mode on the live options object and disposes the
            // dialog after it closes; the dialog result is not used.
            using (MonitorConfigureMonitoringSettings dialog = new MonitorConfigureMonitoringSettings(HostMonitoringOptions, DialogMode.Edit))
            {
                dialog.ShowDialog();
            }            
        }
    }
}
