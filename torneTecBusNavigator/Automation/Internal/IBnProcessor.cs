namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A processor of the bus configuration.
    /// </summary>
    public interface IBnProcessor
    {
        IBnHardware CANHardware { get; }

        IBnHardware LINHardware { get; }
    }
}
