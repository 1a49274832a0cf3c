namespace torneTec.BusNavigator.Internal.MonitoringViewSettings
{
    /// <summary>
    /// The sort order of a monitor column; 0 means unsorted.
    /// </summary>
    public enum SortOrderType
    {
    }
}
