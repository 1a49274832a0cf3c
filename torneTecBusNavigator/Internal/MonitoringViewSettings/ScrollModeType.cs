namespace torneTec.BusNavigator.Internal.MonitoringViewSettings
{
    /// <summary>
    /// How a monitor view scrolls when frames arrive.
    /// </summary>
    public enum ScrollModeType
    {
        Automatic,
        Vec
    }
}
