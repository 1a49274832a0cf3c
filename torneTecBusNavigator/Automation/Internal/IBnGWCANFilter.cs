namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A CAN gateway filter with its variables.
    /// </summary>
    public interface IBnGWCANFilter
    {
        IBnGWVariable EnableSwitchVariable { get; set; }

        IBnGWVariable FilterMaskVariable { get; set; }

        IBnGWVariable HitCounterVariable { get; set; }

        IBnGWVariable MessageIDVariable { get; set; }

        string MessageName { get; set; }

        ProtocolType Type { get; set; }
    }
}
