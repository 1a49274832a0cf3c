namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The variables of a controller.
    /// </summary>
    public interface IBnControllerVariableInfo
    {
        /// <summary>
        /// Switches the monitoring of the controller; null if the controller cannot be monitored.
        /// </summary>
        IBnVariable MonitoringEnable { get; }
    }
}
