namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A value and its name from the value table of a signal.
    /// </summary>
    public interface IBnPhysicalSignalVNPair
    {
        string Name { get; }

        /// <summary>
        /// Whether the value is chosen.
        /// </summary>
        bool Selected { get; set; }

        double Value { get; }
    }
}
