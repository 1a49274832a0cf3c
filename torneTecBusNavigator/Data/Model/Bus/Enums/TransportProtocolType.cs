namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Transport protocol of an Ethernet socket.
    /// </summary>
    public enum TransportProtocolType
    {
    }
}
