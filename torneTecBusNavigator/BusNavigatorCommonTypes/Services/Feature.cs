namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Services
{
    /// <summary>
    /// The feature of the program that an operation on a user object belongs to; the operation
    /// request service decides per feature.
    /// </summary>
    public enum Feature
    {
        Default,
        Monitoring,
        MonitoringFilter,
        MonitoringOrReplay,
        Logging,
        Replay
    }
}
