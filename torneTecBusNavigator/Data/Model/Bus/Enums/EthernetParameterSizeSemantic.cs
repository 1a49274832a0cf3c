namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Ethernet parameter size semantic.
    /// </summary>
    public enum EthernetParameterSizeSemantic
    {
    }
}
