namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A real-time variable of the application, named by its TRC path.
    /// </summary>
    public interface IBnVariable
    {
        string Name { get; set; }

        /// <summary>
        /// The variable's path in the TRC tree.
        /// </summary>
        string TrcPath { get; set; }

        /// <summary>
        /// The kind of variable, e.g. "INPUT" or "DISPLAY".
        /// </summary>
        string Type { get; set; }
    }
}
