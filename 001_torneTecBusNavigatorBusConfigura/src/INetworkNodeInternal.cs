namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using torneTec.BusNavigator.Automation.Internal;
    
    /// <summary>
    /// This internal interface is an intermediate one which internal un managed objected could acces 
    /// </summary>
    public interface INetworkNodeInternal
    {
        /// <summary>
        /// Returns whether the update succeeded.
        /// </summary>
        bool UpdateConfiguration(object thisObject);
    }
}
