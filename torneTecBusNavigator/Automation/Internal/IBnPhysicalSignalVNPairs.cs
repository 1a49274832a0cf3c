namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The value table of a signal.
    /// </summary>
    public interface IBnPhysicalSignalVNPairs
    {
        IBnPhysicalSignalVNPair Item(object Name);
    }
}
