/*
 * Contract that exposes the layout names an object offers as a StringCollection.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using System.Collections.Specialized;

    public interface ILayoutSupporter
    {
        StringCollection LayoutNames { get; }
    }
}
