using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Can;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Extensions
{
    /// <summary>
    /// Navigation in the tree of model objects.
    /// </summary>
    public static class BnObjectExtensions
    {
        /// <summary>
        /// The nearest ancestor of the object that is a <typeparamref name="T"/> (the object itself does not count);
        /// default when there is none.
        /// </summary>
        public static T GetParent<T>(this IBnObject bnObject)
        {
            object parent = bnObject.Parent;
            while (parent != null)
            {
                if (parent is T found)
                {
                    return found;
                }

                parent = (parent as IBnObject)?.Parent;
            }

            return default(T);
        }

        /// <summary>
        /// True when the object lies below a bus manager controller (a controller that is an <see cref="IBmIdentifier"/>).
        /// </summary>
        public static bool IsBelowBusManagerController(this IBnObject bnObject)
        {
            return bnObject.GetParent<IController>() is IBmIdentifier;
        }

        /// <summary>
        /// True when the monitor lies below a bus manager controller or belongs to a standalone configuration.
        /// </summary>
        public static bool IsBusManagerOrCanStandalone(this IMonitor monitor)
        {
            return monitor.IsBelowBusManagerController() || monitor.GetParent<IBusConfiguration>()?.SystemType == SystemType.Standalone;
        }

        /// <summary>
        /// True when the object lies below a monitoring filter of a bus manager controller.
        /// </summary>
        public static bool IsBelowFilterOfBusManagerController(this IBnObject bnObject)
        {
            IMonitoringFilter filter = bnObject.GetParent<IMonitoringFilter>();
            return filter != null && filter.IsBelowBusManagerController();
        }

        /// <summary>
        /// True when the object lies below a CAN controller with CAN FD enabled.
        /// </summary>
        public static bool IsBelowCanFdController(this IBnObject bnObject)
        {
            ICanController controller = bnObject.GetParent<ICanController>();
            return controller != null && controller.IsCanFdEnabled;
        }
    }
}
