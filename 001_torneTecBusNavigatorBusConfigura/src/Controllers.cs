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
    public class Controllers : BnNamedCollection<IController>, IControllers, Automation.Internal.IBnControllers
    {
        /// <summary>
        /// The controllers of an old-version filter condition, which has no parent object.
        /// </summary>
        public Controllers() : this(null)
        {
        }

        public Controllers(IBnObject parent) : base(parent)
        {
            // Both handlers are empty, so adding or removing controllers has no side effect beyond
            // the base collection.
            ItemRemoved += Controllers_ItemRemoved;
            ItemAdded += Controllers_ItemAdded;
        }

        /// <summary>
        /// Adds a controller handed on as the old version's object (an IBnController or a parent).
        /// </summary>
        public void Add(object controller)
        {
            Add((IController)controller);
        }

        private void Controllers_ItemAdded(object sender, BnCollectionEventHandlerArgs<IController> args)
        {
        }

        private void Controllers_ItemRemoved(object sender, BnCollectionEventHandlerArgs<IController> args)
        {
        }
    }
}
