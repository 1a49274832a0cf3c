/*
 * Contract for objects that supply a read-only tag for context menus.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface IContextMenuTagProvider
    {
        object ContextMenuTag { get; }
    }
}
