using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Interfaces
{
    /// <summary>
    /// Makes the host layouts (views) for the objects of a bus configuration.
    /// </summary>
    public interface ILayoutGenerator
    {
        /// <summary>
        /// An object of the tree was selected.
        /// </summary>
        void ItemSelected(object item);

        /// <summary>
        /// Shows where the given object is used in the host layouts.
        /// </summary>
        void LocateConsumer(object source);

        /// <summary>
        /// Makes or shows the named view of the given object; returns the layout.
        /// </summary>
        object GenerateLayout(object source, string viewName);

        /// <summary>
        /// Makes a layout after the given layout information; returns the layout.
        /// </summary>
        object GenerateDynamicLayout(object source, ILayoutInfo layoutInfo);
    }
}
