/*
 * Builds the hardware object for one LIN bus system of a bus configuration. The two-argument
 * constructor first runs the basic constructor, which fills every collection and property with
 * placeholder defaults. Init then overwrites them from the LINSystem: name and GUID, monitoring
 * variables, a monitoring task id from the logger/monitor replay service, one LINController per
 * listed controller, and the blockset version.
 */
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services.MonitorService;
using torneTec.BusNavigator.Data.Model;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument;

public class LINHardware : BnNamedObject, IHardware, IHardwareInternal, IBnUniqueIdentifier, ILoggerSupport, IMonitorSupport, IMonitoringFilterSupport
{
    /// <summary>
    /// Creates a hardware object with no source data: the variable info receives a null monitoring
    /// block, so all of its variables stay unset, and the version is a default BlocksetVersion.
    /// </summary>
    public LINHardware(string name, object parent)
        : base(name, parent)
    {
        Controllers = new Controllers(this);
        VariableInfo = new LINHardwareVariableInfo(null, this);
        MonitoringHostServiceId = 30;
        Monitors = new Monitors(this, new UserObjectRenamer());
        Loggings = new Loggings(this, new UserObjectRenamer());
        Filters = new MonitoringFilters(this, new UserObjectRenamer());
        BusType = BusType.LIN;
        UniqueObjectIdentifier = null;
        HardwareType = ProtocolType.LIN;
        GUID = string.Empty;
        BlocksetVersion = new BlocksetVersion();
    }

    /// <summary>
    /// Init replaces the values set by the chained constructor, so those defaults are overwritten
    /// rather than merged.
    /// </summary>
    public LINHardware(object parent, LINSystem linSystem)
        : this(string.Empty, parent)
    {
        Init(linSystem);
    }

    public IVersion BlocksetVersion { get; private set; }

    public BusType BusType { get; set; }

    public IControllers Controllers { get; set; }

    public IMonitoringFilters Filters { get; set; }

    public string GUID { get; set; }

    public IBaseGateways Gateways { get; set; }

    public ProtocolType HardwareType { get; set; }
    public ILoggings Loggings { get; set; }

    public int MonitoringHostServiceId { get; set; }

    public IMonitors Monitors { get; set; }

    public string UniqueObjectIdentifier { get; set; }
    public IHardwareVariableInfo VariableInfo { get; set; }

    private void Init(LINSystem linSystem)
    {
        Name = linSystem.Name;

        // A fresh collection is created here so that the controllers added below are the only ones
        // it holds, even though the chained constructor already created one.
        Controllers = new Controllers(this);
        VariableInfo = new LINHardwareVariableInfo(linSystem.LINBusSystem.BusSystemLINDetails.Monitoring, this);
        // The task id is requested for this object and the LIN bus type, replacing the fixed value
        // from the basic constructor; this needs the logger/monitor replay service to be
        // registered with the service provider.
        MonitoringHostServiceId = BusNavigatorServiceProvider
            .GetService<ILoggerMonitorReplayService>()
            .MonitorAccessService.GetMonitoringTaskId(
                this,
                BusType.LIN
            );
        Monitors = new Monitors(this, new UserObjectRenamer());
        Loggings = new Loggings(this, new UserObjectRenamer());
        Filters = new MonitoringFilters(this, new UserObjectRenamer());

        BusType = BusType.LIN;
        UniqueObjectIdentifier = null;
        HardwareType = ProtocolType.LIN;
        GUID = linSystem.GUID;

        var controllers = linSystem.LINBusSystem.BusSystemLINDetails.Controllers;
        // Each controller entry becomes one LINController, added in source order; an empty list
        // leaves Controllers empty.
        foreach (var lINBusSystemController in controllers)
        {
            IController controller = new LINController(this, lINBusSystemController);
            Controllers.Add(controller);
        }

        BlocksetVersion = new BlocksetVersion(linSystem.VersionInfo.RTILINMMVersion);
    }
}
