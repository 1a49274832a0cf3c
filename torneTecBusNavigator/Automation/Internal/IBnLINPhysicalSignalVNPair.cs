namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A value range and its name from the value table of a LIN signal.
    /// </summary>
    public interface IBnLINPhysicalSignalVNPair
    {
    }
}
