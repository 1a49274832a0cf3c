/*
 * Handler signature for events reporting that a monitoring view's visibility changed.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public delegate void MonitoringViewVisibleChanged(object sender, MonitoringViewVisibleChangedEventAgrs e);
}
