namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A raw signal (e.g. the checksum or counter field) of a message.
    /// </summary>
    public interface IBnMessageRawSignal
    {
        string Name { get; set; }

        object Parent { get; set; }

        int Value { get; set; }

        IBnRawSignalVariableInfo VariableInfo { get; set; }
    }
}
