namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Ethernet data type category.
    /// </summary>
    public enum EthernetDataTypeCategory
    {
    }
}
