namespace torneTec.BusNavigator.Automation
{
    /// <summary>
    /// The physical signals of a message, as handed to automation clients.
    /// </summary>
    public interface IBnPhysicalSignals
    {
    }
}
