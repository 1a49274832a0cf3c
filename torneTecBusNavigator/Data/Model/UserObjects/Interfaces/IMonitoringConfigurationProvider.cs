namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// Monitoring configuration provider of the bus model.
    /// </summary>
    public interface IMonitoringConfigurationProvider
    {
        /// <summary>
        /// Parents the monitoring state.
        /// </summary>
        void ParentMonitoringState(bool isMonitoring);
    }
}
