using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.Ethernet
{
    /// <summary>
    /// Ethernet network node of the bus model.
    /// </summary>
    public interface IEthernetNetworkNode : INetworkNode
    {
    }
}
