/*
 * Chooses between the default navigator tree and the NetworkVarient tree.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public enum NavigatorTreeType
    {
        Default,
        NetworkVarient
    }
}
