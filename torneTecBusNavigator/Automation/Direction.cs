namespace torneTec.BusNavigator.Automation
{
    /// <summary>
    /// The direction of a message or signal; the names of Rx and Tx are parts of TRC paths.
    /// </summary>
    public enum Direction
    {
        Rx,
        Tx,
        dirRXTX,
        UnknownDirection,
        Irrelevant
    }
}
