namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// Multiplexing role of a DBC signal.
    /// </summary>
    public enum SignalTypes
    {
        SIG_STANDARD = 0,
        SIG_MUX_MULTIPLEXOR = 1,
        SIG_MUX_MULTIPLED = 2
    }
}
