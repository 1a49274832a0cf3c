namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Ethernet serialization type.
    /// </summary>
    public enum EthernetSerializationType
    {
    }
}
