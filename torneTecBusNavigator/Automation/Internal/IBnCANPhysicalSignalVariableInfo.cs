namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The variables of a CAN signal in one direction.
    /// </summary>
    public interface IBnCANPhysicalSignalVariableInfo
    {
    }
}
