using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// Network nodes of the bus model.
    /// </summary>
    public interface INetworkNodes : IBnNamedCollection<INetworkNode>
    {
    }
}
