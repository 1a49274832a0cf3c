namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Protocol of a message, hardware or user object.
    /// </summary>
    public enum ProtocolType
    {
        Unknown,
        CAN,
        CanFd,
        LIN,
        FlexRay,
        Ethernet,
        J1939,
        XCP,
        AUTOSAR,
        Simple,
        BusSpecificProtocolCan,
        XLCAN,
        XLCANFD
    }
}
