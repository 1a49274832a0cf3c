namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// Monitoring configuration of the bus model.
    /// </summary>
    public interface IMonitoringConfiguration
    {
    }
}
