using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using System.Diagnostics.CodeAnalysis;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

[SuppressMessage("Usage", "IDE0060:Unused parameters.", Justification = "Method is needed by API.")]
public class BmController : BnObject, IController
{
    /// <summary>
    /// The mapping-file flag is read-only after construction, so it must be known when the
    /// controller is created.
    /// </summary>
    public BmController(IBnObject parent, bool wasUpdatedFromMappingFile)
        : base(parent)
    {
        WasUpdatedFromMappingFile = wasUpdatedFromMappingFile;

        CommunicationMatrices = new CommunicationMatrices(this);

        // Each block gets its own renamer instance, so renames in one collection are handled apart
        // from the others.
        Filters = new MonitoringFilters(this, new UserObjectRenamer());

        Replays = new Replays(this, new UserObjectRenamer());

        Monitors = new Monitors(this, new UserObjectRenamer());

        Loggings = new Loggings(this, new UserObjectRenamer());

        // Every controller starts with unique ID 1, and the private setter means only this class
        // can change it.
        UniqueID = 1;
    }

    /// <summary>
    ///     Returns true when the variation switch alias was updated from TRC file instead of the scheme file.
    /// </summary>
    public bool WasUpdatedFromMappingFile { get; }

    /// <summary>
    ///     Contains the current active communication matrix instance, if any is activated within the registry.
    /// </summary>
    public ICommunicationMatrix ActiveCommunicationMatrix { get; }
    public string BmIdentifier { get; set; }
    public bool IsConfigured { get; set; }
    public ICommunicationMatrices CommunicationMatrices { get; set; }

    /// <summary>
    ///     Stores the enabling status of the ECU.
    /// </summary>
    public bool Enabled { get; set; }

    /// <summary>
    ///     Contains the monitoring filters registered to the data filter block.
    /// </summary>
    public IMonitoringFilters Filters { get; set; }

    /// <summary>
    ///     Identifier for the source controller instance.
    ///     Required to handle name mapping in case of renaming.
    /// </summary>
    public string Identifier { get; set; }

    /// <summary>
    ///     Stores the last created date of the controller.
    /// </summary>
    public string LastCreated { get; private set; }

    /// <summary>
    ///     Contains the logging instances registered to the logger block.
    /// </summary>
    public ILoggings Loggings { get; set; }

    /// <summary>
    ///     Contains the monitor instances registered to the monitor block.
    /// </summary>
    public IMonitors Monitors { get; set; }

    /// <summary>
    ///     Defines the name of the ECU and its communication matrix.
    ///     The name of an ECU defines an unique path to the monitor, logger and filter instances within the fileset.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    ///     Contains the configured replay instances of the replay block.
    /// </summary>
    public IReplays Replays { get; set; }

    /// <summary>
    ///     Stores the unique ID of the controller.
    /// </summary>
    public int UniqueID { get; private set; }

    /// <summary>
    ///     Contains the associated variation switch.
    /// </summary>
    public IControllerVariableInfo VariableInfo { get; set; }

    /// <summary>
    ///     Stores the variation enabling status of the controller.
    /// </summary>
    public bool VariationEnabled { get; set; }

    /// <summary>
    ///     Requests the generation of the dynamic layout for the controller from the parent bus configuration.
    /// </summary>
    public object GenerateDynamicLayout(ILayoutInfo dynamicLayoutInfo)
    {
        // Returns null when the controller has no bus configuration parent.
        return this.GetParent<IBusConfigurationInternal>()?.OnGenerateDynamicLayout(this, dynamicLayoutInfo);
    }
}
