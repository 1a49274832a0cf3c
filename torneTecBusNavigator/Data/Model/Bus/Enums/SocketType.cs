namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Kind of an Ethernet socket.
    /// </summary>
    public enum SocketType
    {
    }
}
