namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Ipv6 address source.
    /// </summary>
    public enum Ipv6AddressSource
    {
    }
}
