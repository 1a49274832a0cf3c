namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The bus configuration of a real-time application.
    /// </summary>
    public interface IBnBusConfiguration
    {
        /// <summary>
        /// The registry path of the global monitoring settings.
        /// </summary>
        string GlobalMonitorRegistryPath { get; }

        IBnProcessor MasterProcessor { get; }

        System.Collections.IEnumerable SlaveProcessors { get; }
    }
}
