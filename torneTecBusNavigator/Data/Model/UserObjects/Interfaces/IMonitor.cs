using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Internal.MonitoringViewSettings;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// A monitor (user object) on a hardware, controller or filter.
    /// </summary>
    public interface IMonitor : IUserObject, IBnUniqueIdentifier
    {
        bool IsMonitoring { get; set; }

        IHostMonitoringOptions HostMonitoringOptions { get; }

        IMonitorSetting MonitorSetting { get; set; }
    }
}
