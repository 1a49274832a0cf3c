namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A list of variables.
    /// </summary>
    public interface IBnVariablePaths
    {
        IBnVariable this[int index] { get; }
    }
}
