namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Serialization of an Ethernet method or event parameter.
    /// </summary>
    public enum EthernetSerializationType
    {
    }
}
