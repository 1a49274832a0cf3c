namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Addressing of an Ethernet socket.
    /// </summary>
    public enum AddressingType
    {
    }
}
