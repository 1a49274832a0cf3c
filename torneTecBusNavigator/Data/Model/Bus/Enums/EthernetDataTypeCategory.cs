namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Category of the data type of an Ethernet parameter.
    /// </summary>
    public enum EthernetDataTypeCategory
    {
    }
}
