using torneTec.BusNavigator.Data.Model.Base;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using System.Runtime.InteropServices;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
    /// <summary>
    /// Represents FlexRay hardware configuration and monitoring components.
    /// </summary>
    /// <seealso cref="BnNamedObject" />
    /// <seealso cref="IHardware" />
    /// <seealso cref="IMonitorSupport" />
    /// <seealso cref="ILoggerSupport" />
    /// <seealso cref="IMonitoringFilterSupport" />
    /// <seealso cref="IHardwareInternal" />
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class FlexRayHardware : BnNamedObject, IHardware, IMonitorSupport, ILoggerSupport, IMonitoringFilterSupport, IHardwareInternal, IBnUniqueIdentifier
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FlexRayHardware"/> class.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public FlexRayHardware(object parent, string name, int monitoringHostServiceId, string guid) : base(name, parent)
        {
            // BusType and HardwareType are fixed to FlexRay here; the properties stay settable, so
            // later code can still change them.
            this.BusType = BusType.FlexRay;
            // Filters, loggings and monitors each get their own renamer instance, so renaming a
            // user object in one collection does not go through the renamer of another.
            this.Controllers = new Controllers(this);
            // The unique identifier starts null and is assigned later; code reading it must allow
            // for null.
            this.UniqueObjectIdentifier = null;
            this.Filters = new MonitoringFilters(this, new UserObjectRenamer());
            this.Loggings = new Loggings(this, new UserObjectRenamer());
            // The service ID is stored as given, with no range check.
            this.MonitoringHostServiceId = monitoringHostServiceId;
            this.Monitors = new Monitors(this, new UserObjectRenamer());
            // The variable info is parented to this hardware object; its monitoring variables are
            // created with empty names.
            this.VariableInfo = new FlexRayHardwareVariableInfo(this);
            this.HardwareType = ProtocolType.FlexRay;
            this.GUID = guid;
        }

        /// <summary>
        /// Gets or sets the bus type.
        /// </summary>
        public BusType BusType { get; set; }

        /// <summary>
        /// Gets or sets the collection of controllers.
        /// </summary>
        public IControllers Controllers { get; set; }

        /// <summary>
        /// Gets or sets the available FlexRay monitoring filters in this hardware configuration.
        /// </summary>
        public IMonitoringFilters Filters { get; set; }

        /// <summary>
        /// Gets or sets the available loggings for this hardware configuration.
        /// </summary>
        public ILoggings Loggings { get; set; }

        /// <summary>
        /// Gets or sets the monitoring host service ID.
        /// </summary>
        public int MonitoringHostServiceId { get; set; }

        /// <summary>
        /// Gets or sets the available FlexRay monitors these hardware configuration.
        /// </summary>
        public IMonitors Monitors { get; set; }

        /// <summary>
        /// Holds the monitoring variables created in the constructor as a
        /// FlexRayHardwareVariableInfo.
        /// </summary>
        public IHardwareVariableInfo VariableInfo { get; set; }

        /// <summary>
        /// Gets or sets the protocol type of hardware.
        /// </summary>
        public ProtocolType HardwareType { get; set; }

        public string GUID { get; set; }

        /// <summary>
        /// Gateways and BlocksetVersion are not set by the constructor and stay null unless
        /// assigned later; BlocksetVersion can only be set inside this class.
        /// </summary>
        public IBaseGateways Gateways { get; set; }

        public IVersion BlocksetVersion { get; private set; }

        public string UniqueObjectIdentifier { get; set; }
    }
}
