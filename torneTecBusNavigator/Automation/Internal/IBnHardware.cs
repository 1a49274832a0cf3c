namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A bus hardware (board) of a processor.
    /// </summary>
    public interface IBnHardware
    {
        BusType BusType { get; }

        IBnControllers Controllers { get; }

        object Monitor { get; }

        int MonitoringHostServiceId { get; }

        IBnHardwareVariableInfo VariableInfo { get; }
    }
}
