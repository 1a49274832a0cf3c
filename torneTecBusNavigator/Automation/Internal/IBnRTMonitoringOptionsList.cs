namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The real-time monitoring options, one for each protocol.
    /// </summary>
    public interface IBnRTMonitoringOptionsList
    {
        int Count { get; }

        System.Collections.IEnumerator GetEnumerator();

        IBnRTMonitoringOptions Item(ProtocolType type);

        object Parent { get; set; }
    }
}
