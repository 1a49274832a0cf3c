/*
 * Handler signature for events raised while a message's activation status is changing.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public delegate void MessageActivateStatusChanging(object sender, MessageActivateStatusEventArgs e);
}
