using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// A monitor (user object) on a hardware, controller or filter.
    /// </summary>
    public interface IMonitor : IUserObject, IBnUniqueIdentifier
    {
        bool IsMonitoring { get; set; }

        IHostMonitoringOptions HostMonitoringOptions { get; }
    }
}
