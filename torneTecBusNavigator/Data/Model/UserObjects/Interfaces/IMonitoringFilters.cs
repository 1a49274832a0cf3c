namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// The monitoring filters of a hardware or controller.
    /// </summary>
    public interface IMonitoringFilters : IUserObjectCollection<IMonitoringFilter>
    {
    }
}
