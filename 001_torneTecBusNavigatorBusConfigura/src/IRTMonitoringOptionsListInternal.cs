namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using torneTec.BusNavigator.Automation;
    using torneTec.BusNavigator.Automation.Internal;
    /// <summary>
    /// This internal interface is an intermediate one which internal un managed objected could acces 
    /// </summary>
    public interface IRTMonitoringOptionsListInternal
    {
        /// <summary>
        /// Adds monitoring options for a protocol.
        /// </summary>
        IBnRTMonitoringOptions Add(ProtocolType type);
        void Clear();
    }
}
