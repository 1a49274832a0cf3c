namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Transport protocol type.
    /// </summary>
    public enum TransportProtocolType
    {
    }
}
