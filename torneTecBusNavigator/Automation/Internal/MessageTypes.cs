namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The identifier format of a CAN message; eBnCAN and eBnExtCAN are the other names of Standard and Extended.
    /// </summary>
    public enum MessageTypes
    {
        Standard,
        Extended,
        eBnCAN = Standard,
        eBnExtCAN = Extended
    }
}
