namespace torneTec.BusNavigator.Automation
{
    /// <summary>
    /// The messages of a matrix or channel, as handed to automation clients.
    /// </summary>
    public interface IBnMessages
    {
    }
}
