namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.Ethernet
{
    /// <summary>
    /// Alias Ethernet message of the bus model.
    /// </summary>
    public interface IAliasEthernetMessage : IEthernetMessage
    {
    }
}
