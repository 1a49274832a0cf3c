namespace torneTec.BusNavigator.Internal.MonitoringViewSettings
{
    /// <summary>
    /// A column of a monitor view.
    /// </summary>
    public interface IColumn
    {
        object Parent { get; }

        int ID { get; set; }

        int Width { get; set; }

        SortOrderType SortOrder { get; set; }

        bool IsConfigured { get; set; }
    }
}
