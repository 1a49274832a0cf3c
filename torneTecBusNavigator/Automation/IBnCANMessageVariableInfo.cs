namespace torneTec.BusNavigator.Automation
{
    /// <summary>
    /// The variables of a CAN message in one direction, as handed to automation clients.
    /// </summary>
    public interface IBnCANMessageVariableInfo
    {
    }
}
