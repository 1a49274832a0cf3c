/*
 * Builds the CAN hardware node of the bus configuration document from a DsCANSystem row, exposing
 * its controllers, gateways, monitoring variables and user-object collections through IHardware
 * and the related interfaces. The name-only constructor sets defaults and empty collections. The
 * DsCANSystem constructor chains to it, then Init overwrites GUID, bus type and version and calls
 * InitMembers. InitMembers fills Gateways before Controllers, then reads both controller sides of
 * each gateway, and takes monitoring data from the first CANMonitoring entry only.
 */
using System.Linq;

using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using System;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class CANHardware 
        : BnNamedObject, IHardware,
          IHardwareInternal,
          IBnCANHardwareInternal,
          ILoggerSupport,
          IMonitorSupport,
          IMonitoringFilterSupport
    {
        /// <summary>
        /// Source row for this hardware and the value CANSystem returns; it stays null when the
        /// name-only constructor is used.
        /// </summary>
        readonly DsCANSystem canSystem;

        /// <summary>
        /// Sets defaults so an object made without a DsCANSystem is still usable: empty GUID, host
        /// service id -1, empty collections, BusType.NoBus and HardwareType.CAN, while VariableInfo
        /// and BlocksetVersion stay null.
        /// </summary>
        public CANHardware(object parent, string name) 
            : base(name, parent)
        {
            this.GUID = string.Empty;
            MonitoringHostServiceId = -1;
            this.Controllers = new Controllers(this);
            this.Gateways = new Gateways(this);            
            this.Filters = new MonitoringFilters(this, new UserObjectRenamer());
            this.Loggings = new Loggings(this, new UserObjectRenamer());
            this.Monitors = new Monitors(this, new UserObjectRenamer());
            this.BusType = BusType.NoBus;
            this.HardwareType = ProtocolType.CAN;
        }
        /// <summary>
        /// Chaining to the name constructor first creates the empty collections that InitMembers
        /// adds into; Init then replaces the defaults, for example BusType goes from NoBus to CAN.
        /// </summary>
        public CANHardware(object parent, DsCANSystem canSystem) 
            : this(parent, canSystem.Name)
        {
            this.canSystem = canSystem;            
            this.Init(canSystem);
        }

        private void Init(DsCANSystem canSystem)
        {
            if (null != canSystem)
            {
                this.GUID = canSystem.GUID;
                this.BusType = BusType.CAN;

                if (null != canSystem.VersionInfo)
                {
                    // BlocksetVersion is left null when the system carries no VersionInfo.
                    this.BlocksetVersion = new BlocksetVersion(canSystem.VersionInfo.RTICANMMVersion);
                }

                //Initializing members from the Generic 
                //Vendor specific Variable related information.
                //Refer: BusNavigator CAN Specification v2.5.0
                this.InitMembers(canSystem);
            }
        }
        public DsCANSystem CANSystem
        {
            get { return this.canSystem; }
        }

        public string GUID { get; set; }

        #region Implement IHardware members
        public IHardwareVariableInfo VariableInfo
        { get; set; }
        
        public int MonitoringHostServiceId
        { get; set; }
        
        public IControllers Controllers
        { get; set; }
        
        public IVersion BlocksetVersion
        { get; set; }
        
        public IBaseGateways Gateways
        { get; set; }

        #region user objects
        public IMonitoringFilters Filters
        { get; set; }
        
        public ILoggings Loggings
        { get; set; }
        
        public IMonitors Monitors
        { get; set; }
        #endregion
        
        public BusType BusType
        { get; set; }
        
        
        /// <summary>
        /// Only the constructor assigns this, so it is always ProtocolType.CAN.
        /// </summary>
        public ProtocolType HardwareType
        { get; private set; }
        #region IUniqueIdentifier Interface Implementation members
        /// <summary>
        /// Unique Identifier for the BN Object
        /// </summary>
        public string UniqueObjectIdentifier
        {
            set;
            get;
        }
        #endregion
        #endregion

        #region Private Methods
        private void InitMembers(DsCANSystem canSystem)
        {
            //These RTI file checks are for handling the demo files working in case
            //RTI file has not been configured.
            if (canSystem.RTIList != null &&
                canSystem.RTIList.RTICANMMContainer != null)
            {
                if (canSystem.RTIList.RTICANMMContainer.CANMMGatewayBlockList != null)
                {
                    foreach (var gatewayRow in canSystem.RTIList.RTICANMMContainer.CANMMGatewayBlockList)
                    {
                        var gateway = new CANGateway(this, gatewayRow);
                        this.Gateways.Add(gateway);
                    }
                }
                if (canSystem.RTIList.RTICANMMContainer.CANMMControllerList != null)
                {
                    foreach (var controllerRow in canSystem.RTIList.RTICANMMContainer.CANMMControllerList)
                    {
                        var controller = new CANController(this, controllerRow);
                        this.Controllers.Add(controller);
                    }
                }
                // The gateways follow the matrices of their two controllers from the start; their
                // sides can be built once the controllers are.
                foreach (IGateway gateway in this.Gateways)
                {
                    // The results are discarded, but both getters still run on every gateway, so
                    // their work happens here, after Controllers has been filled, rather than on
                    // first access.
                    _ = gateway.GatewayController1;
                    _ = gateway.GatewayController2;
                }
                if (canSystem.RTIList.RTICANMMContainer.CANMonitoringList != null &&
                    canSystem.RTIList.RTICANMMContainer.CANMonitoringList.Count > 0)
                {
                    // Only the first monitoring entry is used; when the list is missing or empty,
                    // VariableInfo stays null and MonitoringHostServiceId stays -1.
                    VariableInfo = new CANHardwareVariableInfo(canSystem.RTIList.RTICANMMContainer.CANMonitoringList.First(), this);

                    // HostService is parsed as an integer: text such as "12" gives 12, while null,
                    // empty or non-numeric text makes TryParse fail and the id falls back to -1.
                    if (!int.TryParse(canSystem.RTIList.RTICANMMContainer.CANMonitoringList.First().HostService, out int lcid))
                    {
                        lcid = -1;
                    }

                    MonitoringHostServiceId = lcid;
                }
            }
        }
        #endregion
    }
}
