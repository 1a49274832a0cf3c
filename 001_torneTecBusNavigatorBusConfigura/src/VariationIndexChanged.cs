/*
 * Handler signature for events reporting a change of variation index.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public delegate void VariationIndexChanged(object sender, VariationIndexEventArgs e);
}
