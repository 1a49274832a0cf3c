using System;
using System.Collections.Generic;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes
{
    /// <summary>
    /// The registry of the program's services: the start class registers one implementation for
    /// each service interface, the other parts look them up by interface.
    /// </summary>
    public static class BusNavigatorServiceProvider
    {
        private static readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        /// <summary>
        /// Registers the implementation of the service T, replacing an earlier one; null removes
        /// the registration.
        /// </summary>
        public static void Register<T>(T service) where T : class
        {
            lock (services)
            {
                if (service == null)
                {
                    services.Remove(typeof(T));
                }
                else
                {
                    services[typeof(T)] = service;
                }
            }
        }

        /// <summary>
        /// Returns the implementation registered for the service T, or null when there is none.
        /// </summary>
        public static T GetService<T>() where T : class
        {
            lock (services)
            {
                return services.TryGetValue(typeof(T), out object service) ? (T)service : null;
            }
        }
    }
}
