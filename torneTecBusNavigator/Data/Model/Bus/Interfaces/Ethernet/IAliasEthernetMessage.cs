namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.Ethernet
{
    /// <summary>
    /// Alias ethernet message of the bus model.
    /// </summary>
    public interface IAliasEthernetMessage : IEthernetMessage
    {
    }
}
