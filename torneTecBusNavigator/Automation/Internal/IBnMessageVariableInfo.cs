namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The variables of a message in one direction.
    /// </summary>
    public interface IBnMessageVariableInfo
    {
        IBnVariable DeltaTime { get; }

        IBnVariable En { get; }

        IBnVariable MsgLen { get; }

        /// <summary>
        /// The raw data bytes of the message.
        /// </summary>
        IBnVariablePaths RawBytes { get; }

        IBnVariable Time { get; }
    }
}
