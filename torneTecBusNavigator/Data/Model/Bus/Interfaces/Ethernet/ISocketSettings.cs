namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.Ethernet
{
    /// <summary>
    /// Socket settings of the bus model.
    /// </summary>
    public interface ISocketSettings
    {
    }
}
