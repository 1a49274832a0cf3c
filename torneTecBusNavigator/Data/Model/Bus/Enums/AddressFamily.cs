namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Address family of an Ethernet socket.
    /// </summary>
    public enum AddressFamily
    {
    }
}
