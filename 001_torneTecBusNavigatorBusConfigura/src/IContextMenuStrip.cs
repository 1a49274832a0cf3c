/*
 * Minimal contract for a menu strip that carries an arbitrary object Tag.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface IContextMenuStrip
    {
        object Tag { get; set; }
    }
}
