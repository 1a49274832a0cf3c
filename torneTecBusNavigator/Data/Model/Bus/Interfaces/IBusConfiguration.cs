using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// The root of the bus configuration tree: processors and the configuration-wide user objects.
    /// </summary>
    public interface IBusConfiguration : IBnObject
    {
        IProcessors Processors { get; }

        ILoggings Loggings { get; }

        IMonitors Monitors { get; }

        IMonitoringFilters Filters { get; }

        SystemType SystemType { get; }
    }
}
