namespace torneTec.BusNavigator.Automation
{
    /// <summary>
    /// The kind of a message.
    /// </summary>
    public enum MessageType
    {
        /// <summary>
        /// A CAN message of a user database (the type of every UDDB message).
        /// </summary>
        mtCAN,

        /// <summary>
        /// The UDDB wizard's name of a user database message (the model's snapshot of configured messages).
        /// </summary>
        BusMessage = mtCAN,

        /// <summary>
        /// The UDDB wizard's name of a user database message (the messages that the select step offers).
        /// </summary>
        User = mtCAN
    }
}
