namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// Monitoring configuration provider of the bus model.
    /// </summary>
    public interface IMonitoringConfigurationProvider
    {
        void ParentMonitoringState(bool isMonitoring);
    }
}
