namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using System.Collections.Generic;
    using torneTec;
    using torneTec.BusNavigator.Automation.Internal;

    /// <summary>
    /// Creates and caches one message data holder for each message.
    /// </summary>
    public class MessageDataHolderFactory
    {
        #region Data Members
        /// <summary>
        /// Maps each message to its message data holder.
        /// </summary>
        private Dictionary<IBnMessage, MessageDataHolder> messageToMessageHolderCollection = new Dictionary<IBnMessage, MessageDataHolder>();
        #endregion Data Members

        #region Methods
        /// <summary>
        /// Gets the message data holder based on the messages.
        /// </summary>
        /// <param name="message">The IBnMessage passed.</param>
        /// <returns>Returns the interface of MessageDataHolder.</returns>
        public MessageDataHolder GetMessageDataHolder(IBnMessage message)
        {
            // Gives at most one holder per message object, so the same message always gets back
            // the same holder.
            MessageDataHolder messageDataHolder = null;
            // Keys compare by the message's own equality, so two different alias objects of one
            // original get separate holders unless that equality says otherwise; a null message
            // makes the dictionary throw.
            if (messageToMessageHolderCollection.ContainsKey(message))
            {
                messageDataHolder = messageToMessageHolderCollection[message];
            }
            else
            {
                // The ID is read once, when the holder is made; later ID changes on the message do
                // not reach a holder already cached.
                messageDataHolder = new MessageDataHolder(message.ID);
                this.messageToMessageHolderCollection.Add(message, messageDataHolder);
            }

            return messageDataHolder;
        }

        /// <summary>
        /// Clears all cached message data holders.
        /// </summary>
        public void Dispose()
        {
            // Only empties the cache; the holders handed out earlier stay in use, and later calls
            // build fresh ones.
            this.messageToMessageHolderCollection.Clear();
        }

        #endregion Methods
    }
}
