/*
 * Models an Ethernet bus controller as a named child object. It holds communication matrices plus
 * monitoring filter, logging, monitor and replay collections, and each is created with this
 * controller as its parent. The constructor sets defaults first and then calls InitMembers.
 * InitMembers asks the parent bus configuration for its system type, and for Ethernet systems it
 * replaces the given name with a fixed one. ActiveCommunicationMatrix hands out the first matrix
 * if there is one, while ActiveReplay always returns null.
 */
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument.Ethernet
{
  public class EthernetController : BnNamedObject,
                                    IController,
                                    IControllerInternal,
                                    ILoggerSupport,
                                    IMonitorSupport,
                                    IMonitoringFilterSupport,
                                    IReplaySupport
  {
    #region constructors

    public EthernetController(object parent,
                              string name)
      : base(name, parent)
    {
      this.Identifier = string.Empty;
      this.Enabled = true;
      this.LastCreated = string.Empty;
      // UniqueID starts at -1 and stays there until something outside this class sets it.
      this.UniqueID = -1;
      this.VariationEnabled = true;

      this.CommunicationMatrices = new CommunicationMatrices(this);
      this.Filters = new MonitoringFilters(this, new UserObjectRenamer());
      this.Loggings = new Loggings(this, new UserObjectRenamer());
      this.Monitors = new Monitors(this, new UserObjectRenamer());
      this.Replays = new Replays(this, new UserObjectRenamer());
      // Unlike EthernetHardware, which builds its variable info eagerly, the controller starts
      // with no variable info at all.
      this.VariableInfo = null;

      // Called last, after the base constructor has stored the parent, because InitMembers walks
      // up to the IBusConfiguration through that parent.
      this.InitMembers();
    }

    private void InitMembers()
    {
      // For any other system type, the constructor's name argument is kept and Identifier stays
      // empty.
      if (this.GetParent<IBusConfiguration>().SystemType == SystemType.Ethernet)
      {
        this.Name = "Ethernet-Controller";
        // Identifier is copied once here, so a later rename of Name does not change it.
        this.Identifier = this.Name;
      }
    }

    #endregion constructors

    #region properties

    public ICommunicationMatrix ActiveCommunicationMatrix
    {
      get
      {
        ICommunicationMatrix matrix = null;

        // A null or empty collection yields null, so callers must handle a missing matrix. With
        // two matrices, the one at index 0 is returned.
        if ((this.CommunicationMatrices != null) && (this.CommunicationMatrices.Count > 0))
        {
          matrix = this.CommunicationMatrices[0];
        }

        return matrix;
      }
    }

    public string Identifier
    {
      get; set;
    }

    public ICommunicationMatrices CommunicationMatrices
    {
      get; set;
    }

    public bool Enabled
    {
      get; set;
    }

    public IMonitoringFilters Filters
    {
      get;
      set;
    }

    public string LastCreated
    {
      get; set;
    }

    public ILoggings Loggings
    {
      get;
      set;
    }

    public IMonitors Monitors
    {
      get;
      set;
    }

    public IReplays Replays
    {
      get;
      set;
    }

    public int UniqueID
    {
      get; set;
    }

    public IControllerVariableInfo VariableInfo
    {
      get; set;
    }

    public bool VariationEnabled
    { get; set; }

    public IReplay ActiveReplay
    {
      get
      {
        // currently there is no need to find the current Active Replay from EthernetController
        return null;
      }
    }

    public string UniqueObjectIdentifier
    {
      get; set;
    }

    #endregion properties
  }
}
