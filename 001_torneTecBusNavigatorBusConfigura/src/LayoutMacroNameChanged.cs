/*
 * Handler signature for events signalling that a layout macro name changed.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public delegate void LayoutMacroNameChangedEvent(object sender, LayoutMacroChangedEventArgs e);
}
