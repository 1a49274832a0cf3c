using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// The network nodes of a communication matrix.
    /// </summary>
    public interface INetworkNodes : IBnNamedCollection<INetworkNode>
    {
    }
}
