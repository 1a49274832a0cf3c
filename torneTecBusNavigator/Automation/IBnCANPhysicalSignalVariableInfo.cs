namespace torneTec.BusNavigator.Automation
{
    /// <summary>
    /// The variables of a CAN signal in one direction, as handed to automation clients.
    /// </summary>
    public interface IBnCANPhysicalSignalVariableInfo
    {
    }
}
