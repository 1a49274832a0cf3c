using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Configuration.Interfaces
{
    /// <summary>
    /// Bus configuration of the bus model.
    /// </summary>
    public interface IBusConfiguration : IBnObject
    {
        IProcessors Processors { get; }

        ILoggings Loggings { get; }

        IMonitors Monitors { get; }

        IMonitoringFilters Filters { get; }
    }
}
