namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The variables of a raw signal of a message.
    /// </summary>
    public interface IBnRawSignalVariableInfo
    {
    }
}
