namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// The monitors of a hardware, controller or filter.
    /// </summary>
    public interface IMonitors : IUserObjectCollection<IMonitor>
    {
    }
}
