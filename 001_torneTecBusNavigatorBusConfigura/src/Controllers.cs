using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using System.Runtime.InteropServices;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Exposed to COM with no generated class interface, so COM clients reach it only through
    /// IControllers.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Controllers : BnNamedCollection<IController>, IControllers
    {
        public Controllers(IBnObject parent) : base(parent)
        {
            // Both handlers are empty, so adding or removing controllers has no side effect beyond
            // the base collection.
            ItemRemoved += Controllers_ItemRemoved;
            ItemAdded += Controllers_ItemAdded;
        }

        private void Controllers_ItemAdded(object sender, BnCollectionEventHandlerArgs<IController> args)
        {
        }

        private void Controllers_ItemRemoved(object sender, BnCollectionEventHandlerArgs<IController> args)
        {
        }
    }
}
