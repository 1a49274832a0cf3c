/*
 * Two-valued switch between activating and deactivating something.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public enum ActivateAction
    {
        Activate,
        DeActivate
    };
}
