namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// Monitors of the bus model.
    /// </summary>
    public interface IMonitors : IUserObjectCollection<IMonitor>
    {
    }
}
