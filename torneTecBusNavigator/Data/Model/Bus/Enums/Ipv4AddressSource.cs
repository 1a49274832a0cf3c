namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Ipv4 address source.
    /// </summary>
    public enum Ipv4AddressSource
    {
    }
}
