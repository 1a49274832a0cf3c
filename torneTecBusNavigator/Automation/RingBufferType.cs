namespace torneTec.BusNavigator.Automation
{
    /// <summary>
    /// Whether the monitoring ring buffer is sized by records or by time.
    /// </summary>
    public enum RingBufferType
    {
        RingBufferRecordSize,
        RingBufferTime
    }
}
