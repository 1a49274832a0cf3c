namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Byte order of the header of a container IPDU.
    /// </summary>
    public enum ContainerIPduHeaderByteOrder
    {
        IntelByteOrder,
        MotorolaByteOrder
    }
}
