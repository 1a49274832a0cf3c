namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Where the IPv6 address of an Ethernet socket comes from.
    /// </summary>
    public enum Ipv6AddressSource
    {
    }
}
