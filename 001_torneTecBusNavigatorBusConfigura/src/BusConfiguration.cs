/*
 * Builds the in-memory bus configuration that the rest of the plug-in works on, and serves as its
 * link to the host. The constructor registers shared services, deserializes the BNVBaseConfig
 * file, then loads every bus configuration file that each processor lists and initializes that
 * processor. It then wires variation watchers so that matrices follow their variation variables.
 * ReadValue, WriteValue and ActivateMatrix all go through the optional host value access. The view
 * and selection callbacks pass layout requests on to the optional layout generator.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using torneTec.BusNavigator.Automation.Common;
using torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated;
using torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated.Serializer;
using torneTec.BusNavigator.BusConfigurationDocument.Ethernet;
using torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY;
using torneTec.BusNavigator.BusConfigurationDocument.LIN.Generated;
using torneTec.BusNavigator.BusConfigurationDocument.LIN.Generated.Serializer;
using torneTec.BusNavigator.BusConfigurationDocument.ServiceImplementations;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Interfaces;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services.ProgressbarService;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services.ResourceService;
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.Services.ErrorService;
using torneTec.BusNavigator.Services.GlobalSettingsService;
using torneTec.BusNavigator.Services.UniqueObjectIdentifierService;
using torneTec.BusNavigator.Services.VCC;
using EventArgs = System.EventArgs;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// The root of the plug-in, created by the host: loads a base configuration (BNVBaseConfig XML)
    /// with its CAN, LIN, FlexRay and Ethernet configurations, builds the processors and their
    /// hardware, and reads and writes variables through the host's value access.
    /// </summary>
    public class BusConfiguration : IBusConfiguration, IBusConfigurationBase, IBusConfigurationInternal
    {
        /// <summary>
        /// May be null. In that case ReadValue returns null, WriteValue and ActivateMatrix return
        /// false, and WatchVariations adds no watchers.
        /// </summary>
        private readonly IBnValueAccess valueAccess;

        /// <summary>
        /// Loads the base configuration at baseConfigurationPath; the configuration files that it
        /// names are found relative to its folder. layoutGenerator may be null.
        /// </summary>
        public BusConfiguration(IBnValueAccess valueAccess, string baseConfigurationPath, ILayoutGenerator layoutGenerator = null)
        {
            this.valueAccess = valueAccess;
            this.LayoutGenerator = layoutGenerator;
            this.ObjectModelEvents = new ObjectModelEvents();
            this.IsOnline = new Property<bool>(false);
            this.Loggings = new Loggings(this, new UserObjectRenamer());
            this.Monitors = new Monitors(this, new UserObjectRenamer());
            this.Filters = new MonitoringFilters(this, new UserObjectRenamer());
            // The services are registered through the static BusNavigatorServiceProvider, not
            // stored on this instance, so every object that resolves them through the provider
            // gets these objects.
            RegisterServices(valueAccess);

            // A missing or malformed base file throws out of the constructor, so no configuration
            // object is returned.
            using (var reader = XmlReader.Create(baseConfigurationPath))
            {
                this.BaseConfiguration = (BNVBaseConfig)new XmlSerializer(typeof(BNVBaseConfig)).Deserialize(reader);
            }
            // Root and Parent link the deserialized tree back to this object.
            this.BaseConfiguration.Root = this;
            // GetFullPath comes first so that a relative path resolves against the current
            // directory. For example, "cfg/base.xml" with SourcePath "CAN" and SourceFileName
            // "can.xml" gives <current dir>/cfg/CAN/can.xml. A null SourcePath is treated as
            // empty, so Path.Combine adds nothing for it.
            string folder = Path.GetDirectoryName(Path.GetFullPath(baseConfigurationPath));
            foreach (Processor processor in this.BaseConfiguration.Processor)
            {
                processor.Parent = this;
                // A processor whose Configuration collection is null gets an empty one, so it is
                // only initialized.
                foreach (Configuration configuration in processor.Configuration ?? new ConfigurationCollection())
                {
                    this.Load(processor, configuration, Path.Combine(folder, configuration.SourcePath ?? string.Empty, configuration.SourceFileName ?? string.Empty));
                }
                // Init runs once per processor, after every configuration file of that processor
                // has been loaded into it.
                processor.Init();
            }
            // Runs after all processors are loaded and initialized, because it walks the hardware,
            // controllers and matrices that Load and Init built.
            this.WatchVariations();
        }

        /// <summary>
        /// Each matrix follows the variation variable of its controller: the value access reports
        /// its changes, and the matrix whose variation it names turns active.
        /// </summary>
        private void WatchVariations()
        {
            if (this.valueAccess == null)
            {
                return;
            }
            foreach (IProcessor processor in this.Processors)
            {
                foreach (IHardware hardware in processor.Hardwares)
                {
                    foreach (IController controller in hardware.Controllers)
                    {
                        foreach (ICommunicationMatrix matrix in controller.CommunicationMatrices)
                        {
                            // A matrix is skipped unless it exposes a non-empty variation path
                            // through ICommunicationMatrixInternal and also receives value
                            // changes.
                            string path = (matrix as ICommunicationMatrixInternal)?.VariationPath;
                            if (matrix is IValueChangedReceiver receiver && !string.IsNullOrEmpty(path))
                            {
                                this.valueAccess.AddVariableWatcher(new VariationWatcher(receiver), path);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hands the changes that the value access reports on to a matrix.
        /// </summary>
        private class VariationWatcher : IBnValueChangedReceiver
        {
            private readonly IValueChangedReceiver matrix;

            public VariationWatcher(IValueChangedReceiver matrix)
            {
                this.matrix = matrix;
            }

            public void OnValueChanged(object Value, string VariablePath)
            {
                // The value and path are passed on unchanged, so the matrix itself decides whether
                // the new value names its variation.
                this.matrix.OnValueChanged(Value, VariablePath);
            }
        }

        private static void RegisterServices(IBnValueAccess valueAccess)
        {
            BusNavigatorServiceProvider.Register<IErrorMessageService>(new ErrorMessageService());
            BusNavigatorServiceProvider.Register<IUniqueObjectIdentifierService>(new UniqueObjectIdentifierService());
            BusNavigatorServiceProvider.Register<IOperationRequestService>(new OperationRequestService());
            BusNavigatorServiceProvider.Register<IResourceService>(new ResourceService());
            BusNavigatorServiceProvider.Register<IVisualizationInfoService>(new VisualizationInfoService());
            BusNavigatorServiceProvider.Register<IGlobalSettingsService>(new GlobalSettingsService());
            // This is the only registered service that is handed the value access.
            BusNavigatorServiceProvider.Register<IExperimentalMessagesService>(new ExperimentalMessagesService(valueAccess));
            BusNavigatorServiceProvider.Register<IPlatformInfoService>(new PlatformInfoService());
            BusNavigatorServiceProvider.Register<IProgressWindowFactory>(new ProgressWindowFactory());
            BusNavigatorServiceProvider.Register<INameResolutionProviderService>(new NameResolutionProviderService());
            BusNavigatorServiceProvider.Register<ILoggerMonitorReplayService>(new LoggerMonitorReplayService());
        }

        private void Load(Processor processor, Configuration configuration, string file)
        {
            // Only the bus types named here are handled; a configuration of any other type leaves
            // the processor unchanged and its file is never opened.
            switch (configuration.BusType)
            {
                case ConfigurationBusType.CAN:
                    CANConfiguration can;
                    using (var reader = XmlReader.Create(file))
                    {
                        // CAN and LIN files are read by their own serializer classes, while the
                        // base and FlexRay files use the general XmlSerializer.
                        can = (CANConfiguration)new CANConfigurationSerializer(false).Deserialize(reader);
                    }
                    // Only the GUID, version, databases and RTI part of the CAN file are copied
                    // into a system named "CAN"; the deserialized object is not kept.
                    processor.CANSystem = new DsCANSystem { Name = "CAN", GUID = can.GUID, VersionInfo = can.VersionInformation, DatabaseList = can.Databases, RTIList = can.RTI };
                    break;
                case ConfigurationBusType.LIN:
                    LINConfiguration lin;
                    using (var reader = XmlReader.Create(file))
                    {
                        lin = (LINConfiguration)new LINConfigurationSerializer(false).Deserialize(reader);
                    }
                    processor.LINSystem = new LINSystem { Name = "LIN", GUID = lin.GUID, VersionInfo = lin.VersionInformation, Databases = lin.Databases, LINBusSystem = lin.BusSystems };
                    break;
                case ConfigurationBusType.FLX:
                    using (var reader = XmlReader.Create(file))
                    {
                        processor.FLEXRAYSystem = (FLEXRAYSystem)new XmlSerializer(typeof(FLEXRAYSystem)).Deserialize(reader);
                    }
                    // The FlexRay hardware takes its name and GUID from the file. One controller
                    // is added for each bus system listed under EXP_SW_CFG_ROOT.BUSSYSTEMS.
                    var flexRay = new FlexRayHardware(processor, processor.FLEXRAYSystem.Name, processor.ServiceId, processor.FLEXRAYSystem.GUID);
                    processor.FLEXRAYHardware = flexRay;
                    foreach (BUSSYSTEMTYPE busSystem in processor.FLEXRAYSystem.EXP_SW_CFG_ROOT.BUSSYSTEMS)
                    {
                        flexRay.Controllers.Add(new FlexRayController(flexRay, busSystem));
                    }
                    break;
                case ConfigurationBusType.ETH:
                    // The Ethernet file is never read. Its name without the extension names the
                    // single controller, so "eth0.xml" gives a controller "eth0". The hardware
                    // gets a fresh GUID on every load.
                    var ethernet = new EthernetHardware(processor, "Ethernet", processor.ServiceId, Guid.NewGuid().ToString()) { HardwareType = ProtocolType.Ethernet };
                    ethernet.Controllers.Add(new EthernetController(ethernet, Path.GetFileNameWithoutExtension(file)));
                    processor.ETHERNETHardware = ethernet;
                    break;
            }
        }

        public object Parent { get; set; }

        /// <summary>
        /// Returns the deserialized processor collection itself, so this is the same set that the
        /// constructor loaded and initialized.
        /// </summary>
        public IProcessors Processors => this.BaseConfiguration.Processor;

        public ILoggings Loggings { get; }

        public IMonitors Monitors { get; }

        public IMonitoringFilters Filters { get; }

        /// <summary>
        /// The kind of system that the host runs the plug-in in (standalone unless the host says
        /// otherwise); it decides the platform paths and what a monitoring spec holds.
        /// </summary>
        public SystemType SystemType { get; set; } = SystemType.Standalone;

        public bool Modified { get; set; }

        public IObjectModelEvents ObjectModelEvents { get; }

        public Property<bool> IsOnline { get; set; }

        public BNVBaseConfig BaseConfiguration { get; }

        public string SystemName => this.BaseConfiguration.SystemDisplayName;

        public ILayoutGenerator LayoutGenerator { get; }

        public bool VisualStyle { get; set; }

        /// <summary>
        /// Returns null when the value access cannot read the variable.
        /// </summary>
        public object ReadValue(string variablePath)
        {
            return this.valueAccess != null && this.valueAccess.ReadValue(out object value, variablePath) ? value : null;
        }

        public bool WriteValue(object value, string variablePath)
        {
            // Without a value access nothing is written and false is returned.
            return this.valueAccess != null && this.valueAccess.WriteValue(value, variablePath);
        }

        /// <summary>
        /// A matrix that may be activated (online, no monitoring on its controller, no replay
        /// running) writes its variation value to the variation variable; the watchers of the
        /// controller's matrices then turn the others inactive.
        /// </summary>
        public bool ActivateMatrix(ICommunicationMatrix matrixToActivate)
        {
            string path = (matrixToActivate as ICommunicationMatrixInternal)?.VariationPath;
            // The checks short-circuit in order. Nothing is written when CanActivateDatabase
            // refuses or the path is empty. True means only that the write was accepted; the
            // matrices switch later, through their watchers.
            return ConfigurationHelper.CanActivateDatabase(matrixToActivate) && !string.IsNullOrEmpty(path) && this.WriteValue(matrixToActivate.VariationValue, path);
        }

        /// <summary>
        /// True when a monitor of the controller or of its hardware is monitoring.
        /// </summary>
        public bool IsMonitoring(IController controller)
        {
            // The controller is checked first, then its parent hardware. Either one that does not
            // implement IMonitorSupport counts as not monitoring.
            return IsMonitoring(controller as IMonitorSupport) || IsMonitoring(controller.GetParent<IHardware>() as IMonitorSupport);
        }

        private static bool IsMonitoring(IMonitorSupport owner)
        {
            // A null owner or a null Monitors collection gives false; otherwise the first monitor
            // that is monitoring ends the search.
            if (owner?.Monitors != null)
            {
                foreach (IMonitor monitor in owner.Monitors)
                {
                    if (monitor.IsMonitoring)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Accepted when online.
        /// </summary>
        public bool OnReplayRunningStateChanged(IReplay replay, bool state)
        {
            return this.IsOnline.Value;
        }

        public bool OnReplayActiveStatusChanged(IReplay replay, bool activateState)
        {
            // Every change of a replay's active state is accepted, online or not.
            return true;
        }

        public void OnItemSelected(object item)
        {
            // This and the callbacks below do nothing or return null when no layout generator was
            // given.
            this.LayoutGenerator?.ItemSelected(item);
        }

        public void OnLocateConsumer(object source)
        {
            this.LayoutGenerator?.LocateConsumer(source);
        }

        public object OnGenerateDynamicLayout(IBnObject currentObject, ILayoutInfo dynamicLayoutInfo)
        {
            return this.LayoutGenerator?.GenerateDynamicLayout(currentObject, dynamicLayoutInfo);
        }

        public object OnRXViewVisibleChange(object message)
        {
            // Each view callback passes its own fixed view kind ("RX", "TX", "Inspection", and so
            // on) to GenerateLayout along with the object it received.
            return this.LayoutGenerator?.GenerateLayout(message, "RX");
        }

        public object OnTXViewVisibleChange(object message)
        {
            return this.LayoutGenerator?.GenerateLayout(message, "TX");
        }

        public object OnInspectionViewVisibleChange(IMessage message)
        {
            return this.LayoutGenerator?.GenerateLayout(message, "Inspection");
        }

        public object OnManipulationViewVisibleChange(IMessage message)
        {
            return this.LayoutGenerator?.GenerateLayout(message, "Manipulation");
        }

        public object OnTxStatusViewVisibleChange(object sender, EventArgs e)
        {
            return this.LayoutGenerator?.GenerateLayout(sender, "TxStatus");
        }

        public object OnErrorStatusViewVisibleChange(object sender, EventArgs e)
        {
            return this.LayoutGenerator?.GenerateLayout(sender, "ErrorStatus");
        }

        public object OnViewVisibleChangeEvent(object sender, EventArgs e)
        {
            return this.LayoutGenerator?.GenerateLayout(sender, "View");
        }
    }
}
