namespace torneTec.BusNavigator.Automation
{
    /// <summary>
    /// The bus protocol of a message, filter or monitoring option.
    /// </summary>
    public enum ProtocolType
    {
        CAN,
        LIN,
        GenericCAN,
        GenericLIN,
        J1939,
        CANopen
    }
}
