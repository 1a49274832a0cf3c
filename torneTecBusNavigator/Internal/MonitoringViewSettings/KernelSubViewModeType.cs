namespace torneTec.BusNavigator.Internal.MonitoringViewSettings
{
    /// <summary>
    /// How much of each frame a monitor view shows.
    /// </summary>
    public enum KernelSubViewModeType
    {
        Symbolic,
        Detailed
    }
}
