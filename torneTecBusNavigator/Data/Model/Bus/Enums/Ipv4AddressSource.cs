namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Where the IPv4 address of an Ethernet socket comes from.
    /// </summary>
    public enum Ipv4AddressSource
    {
    }
}
