namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Socket type.
    /// </summary>
    public enum SocketType
    {
    }
}
