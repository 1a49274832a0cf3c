namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Container i pdu header byte order.
    /// </summary>
    public enum ContainerIPduHeaderByteOrder
    {
        IntelByteOrder,
        MotorolaByteOrder
    }
}
