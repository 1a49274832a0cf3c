namespace torneTec.BusNavigator.Automation
{
    /// <summary>
    /// The kind of a message.
    /// </summary>
    public enum MessageType
    {
        mtCAN,
        StandardMessage,
        BusMessage,
        NMMessage,
        User
    }
}
