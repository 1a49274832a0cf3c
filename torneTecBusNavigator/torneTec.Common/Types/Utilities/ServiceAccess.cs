using torneTec.BusNavigator.BusNavigatorCommonTypes;

namespace torneTec.Common.Types.Utilities
{
    /// <summary>
    /// Looks up the host's common services (owner window, help); they are kept in the one
    /// registry, BusNavigatorServiceProvider.
    /// </summary>
    public static class ServiceAccess
    {
        /// <summary>
        /// Returns the implementation registered for T, or null.
        /// </summary>
        public static T GetService<T>() where T : class
        {
            return BusNavigatorServiceProvider.GetService<T>();
        }
    }
}
