namespace torneTec.BusNavigator.Automation
{
    /// <summary>
    /// The frame format of a message.
    /// </summary>
    public enum MessageFormat
    {
    }
}
