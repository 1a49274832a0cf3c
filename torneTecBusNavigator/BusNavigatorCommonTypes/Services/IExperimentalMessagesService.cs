namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Services
{
    /// <summary>
    /// The host's side of the user-defined (experimental) messages: they are sent only while
    /// they are active.
    /// </summary>
    public interface IExperimentalMessagesService
    {
        void AddMessage(object message);

        void RemoveMessage(object message);

        /// <summary>
        /// Returns true when the message was activated.
        /// </summary>
        bool ActivateMessage(object message);

        /// <summary>
        /// Returns true when the message was deactivated.
        /// </summary>
        bool DeActivateMessage(object message);
    }
}
