using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// Monitor of the bus model.
    /// </summary>
    public interface IMonitor : IUserObject, IBnUniqueIdentifier
    {
        bool IsMonitoring { get; set; }

        IHostMonitoringOptions HostMonitoringOptions { get; }
    }
}
