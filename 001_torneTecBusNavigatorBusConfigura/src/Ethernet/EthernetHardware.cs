/*
 * Represents an Ethernet hardware entry whose BusType is fixed to Ethernet and whose HardwareType
 * is fixed to Simple. It owns the controller, filter, logging and monitor collections, and it
 * creates its own EthernetHardwareVariableInfo, all with this object as their parent. The
 * monitoring host service id and the guid are stored exactly as passed in. Gateways and
 * BlocksetVersion are not set in the constructor, so both start null.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument.Ethernet
{
  public class EthernetHardware : BnNamedObject,
                                  IHardware,
                                  IHardwareInternal,
                                  IBnUniqueIdentifier,
                                  IMonitorSupport,
                                  ILoggerSupport,
                                  IMonitoringFilterSupport
  {
    #region constructors

    public EthernetHardware(object parent,
                            string name,
                            int monitoringHostServiceId,
                            string guid)
      : base(name, parent)
    {
      this.BusType = BusType.Ethernet;
      this.Controllers = new Controllers(this);
      // UniqueObjectIdentifier starts null until it is assigned from outside.
      this.UniqueObjectIdentifier = null;
      this.Filters = new MonitoringFilters(this, new UserObjectRenamer());
      this.Loggings = new Loggings(this, new UserObjectRenamer());
      this.MonitoringHostServiceId = monitoringHostServiceId;
      this.Monitors = new Monitors(this, new UserObjectRenamer());
      // The variable info is created eagerly, so its monitoring variables exist, with empty names,
      // as soon as the hardware does.
      this.VariableInfo = new EthernetHardwareVariableInfo(this);
      this.HardwareType = ProtocolType.Simple;
      this.GUID = guid;
    }

    #endregion constructors

    #region properties

    public BusType BusType
    {
      get;
      set;
    } 

    public IControllers Controllers
    {
      get; set;
    }

    public IMonitoringFilters Filters
    { get; set; }
    
    public ILoggings Loggings
    { get; set; }

    public int MonitoringHostServiceId
    { get; set; }

    public IMonitors Monitors
    { get; set; }

    public IHardwareVariableInfo VariableInfo
    { get; set; }

    public ProtocolType HardwareType
    {
      get;
      set;
    }

    public string GUID
    {
      get;
      set;
    }

    /// <summary>
    /// The constructor never assigns Gateways, so readers must expect null until something sets it.
    /// </summary>
    public IBaseGateways Gateways
    {
      get; set;      
    }

    /// <summary>
    /// The setter is private and nothing in this class assigns it, so the value read is null.
    /// </summary>
    public IVersion BlocksetVersion
    {
      get; private set;
    }

    public string UniqueObjectIdentifier
    {
      get; set;
    }

    #endregion properties
  }
}
