namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Meaning of the size of an Ethernet method or event parameter.
    /// </summary>
    public enum EthernetParameterSizeSemantic
    {
    }
}
