namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The variables of a CAN message in one direction.
    /// </summary>
    public interface IBnCANMessageVariableInfo
    {
    }
}
