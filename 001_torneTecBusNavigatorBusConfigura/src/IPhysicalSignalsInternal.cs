namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using torneTec.BusNavigator.Automation.Internal;

    /// <summary>
    /// This internal interface is an intermediate one which internal un managed objected could acces 
    /// </summary>
    public interface IPhysicalSignalsInternal
    {
        event PhysicalSignalAdded PhysicalSignalAddedEvent;
        event PhysicalSignalRemoved PhysicalSignalRemovedEvent;
        /// <summary>
        /// Finds a physical signal by name.
        /// </summary>
        IBnPhysicalSignal Find(string signalName);
    }
}
