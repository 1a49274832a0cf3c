using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// A bus controller of a hardware, with its communication matrices and user objects.
    /// </summary>
    public interface IController : IBnNamedObject
    {
        /// <summary>
        /// Gets or sets the replays.
        /// </summary>
        IReplays Replays { get; set; }

        /// <summary>
        /// Gets or sets the communication matrices.
        /// </summary>
        ICommunicationMatrices CommunicationMatrices { get; set; }

        /// <summary>
        /// Gets the current active communication matrix.
        /// </summary>
        ICommunicationMatrix ActiveCommunicationMatrix { get; }

        /// <summary>
        /// Gets or sets the loggings.
        /// </summary>
        ILoggings Loggings { get; set; }

        /// <summary>
        /// Gets or sets the variable info.
        /// </summary>
        IControllerVariableInfo VariableInfo { get; set; }

        /// <summary>
        /// Gets or sets the monitors.
        /// </summary>
        IMonitors Monitors { get; set; }

        /// <summary>
        /// Gets or sets the filters.
        /// </summary>
        IMonitoringFilters Filters { get; set; }

        /// <summary>
        /// Gets or sets the unique ID.
        /// </summary>
        int UniqueID { get; }
    }
}
