namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The raw signals of a message.
    /// </summary>
    public interface IBnMessageRawSignals
    {
        IBnMessageRawSignal Item(object index);

        object Parent { get; set; }
    }
}
