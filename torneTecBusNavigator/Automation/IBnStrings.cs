namespace torneTec.BusNavigator.Automation
{
    /// <summary>
    /// A list of strings, as handed to automation clients.
    /// </summary>
    public interface IBnStrings
    {
    }
}
