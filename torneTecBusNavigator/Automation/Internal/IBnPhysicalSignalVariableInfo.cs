namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The variables of a physical signal in one direction.
    /// </summary>
    public interface IBnPhysicalSignalVariableInfo
    {
    }
}
