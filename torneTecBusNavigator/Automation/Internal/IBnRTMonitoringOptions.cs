namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The real-time monitoring options of one protocol.
    /// </summary>
    public interface IBnRTMonitoringOptions
    {
        object Parent { get; set; }
    }
}
