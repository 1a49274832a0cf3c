namespace torneTec.BusNavigator.Internal.MonitoringViewSettings
{
    /// <summary>
    /// How a monitor view resolves identifiers to names.
    /// </summary>
    public enum ResolutionType
    {
        Optional,
        AtoZ
    }
}
