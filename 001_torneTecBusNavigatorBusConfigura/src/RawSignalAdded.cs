/*
 * Handler signature for events raised when a raw signal is added.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public delegate void RawSignalAdded(object sender, RawSignalEventArgs e);
}
