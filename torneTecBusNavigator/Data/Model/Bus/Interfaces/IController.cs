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
        IReplays Replays { get; set; }

        ICommunicationMatrices CommunicationMatrices { get; set; }

        ICommunicationMatrix ActiveCommunicationMatrix { get; }

        ILoggings Loggings { get; set; }

        IControllerVariableInfo VariableInfo { get; set; }

        IMonitors Monitors { get; set; }

        IMonitoringFilters Filters { get; set; }

        int UniqueID { get; }
    }
}
