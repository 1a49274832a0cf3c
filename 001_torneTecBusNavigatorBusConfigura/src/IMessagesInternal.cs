namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using torneTec.BusNavigator.Automation.Internal;

    /// <summary>
    /// This internal interface is an intermediate one which internal un managed objected could acces 
    /// </summary>
    public interface IMessagesInternal
    {
        event MessageAdded MessageAddedEvent;
        event MessageRemoved MessageRemovedEvent;
        /// <summary>
        /// Finds a message by ID and name.
        /// </summary>
        object Find(int msgID, string msgName);
    }
}
