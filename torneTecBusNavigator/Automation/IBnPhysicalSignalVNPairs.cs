namespace torneTec.BusNavigator.Automation
{
    /// <summary>
    /// The value/name pairs of a signal, as handed to automation clients.
    /// </summary>
    public interface IBnPhysicalSignalVNPairs
    {
    }
}
