namespace torneTec.BusNavigator.Internal.MonitoringViewSettings
{
    /// <summary>
    /// The setting of one configured column of a monitor view.
    /// </summary>
    public interface IConfiguredColumnsColumnSetting
    {
    }
}
