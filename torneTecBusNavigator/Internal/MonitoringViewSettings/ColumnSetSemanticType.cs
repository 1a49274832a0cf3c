namespace torneTec.BusNavigator.Internal.MonitoringViewSettings
{
    /// <summary>
    /// What a set of monitor columns is for; 0 means a plain set.
    /// </summary>
    public enum ColumnSetSemanticType
    {
    }
}
