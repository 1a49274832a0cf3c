namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// Monitoring filters of the bus model.
    /// </summary>
    public interface IMonitoringFilters : IUserObjectCollection<IMonitoringFilter>
    {
    }
}
