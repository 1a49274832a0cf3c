namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using torneTec.BusNavigator.Automation.Internal;

    /// <summary>
    /// This internal interface is an intermediate one which internal un managed objected could acces 
    /// </summary>
    public interface IMessageRawSignalsInternal
    {
        /// <summary>
        /// Raised when raw signals are added or removed.
        /// </summary>
        event RawSignalAdded RawSignalAddedEvent;
        event RawSignalRemoved RawSignalRemovedEvent;
    }
}
