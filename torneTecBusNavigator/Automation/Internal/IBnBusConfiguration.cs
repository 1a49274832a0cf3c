namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The bus configuration of a real-time application.
    /// </summary>
    public interface IBnBusConfiguration
    {
        /// <summary>
        /// The kind of real-time system the configuration runs on.
        /// </summary>
        Business.Enums.SystemType SystemType { get; }

        /// <summary>
        /// The registry path of the global monitoring settings.
        /// </summary>
        string GlobalMonitorRegistryPath { get; }

        IBnProcessor MasterProcessor { get; }

        System.Collections.IEnumerable SlaveProcessors { get; }
    }
}
