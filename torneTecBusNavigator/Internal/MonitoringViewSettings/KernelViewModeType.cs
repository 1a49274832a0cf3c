namespace torneTec.BusNavigator.Internal.MonitoringViewSettings
{
    /// <summary>
    /// Which frames a monitor view lists.
    /// </summary>
    public enum KernelViewModeType
    {
        Differentiate,
        SelectedController
    }
}
