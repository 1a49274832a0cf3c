namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// A monitor of the old version (of a hardware or a controller) that holds its monitoring configuration.
    /// </summary>
    public interface IBnMonitoringConfigurationProvider
    {
        /// <summary>
        /// The monitoring configuration; null if the monitor has none.
        /// </summary>
        IBnMonitoringConfig MonitoringConfig { get; }
    }
}
