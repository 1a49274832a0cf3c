using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// Gateway network nodes of the bus model.
    /// </summary>
    public interface IGatewayNetworkNodes : IBnNamedCollection<IGatewayNetworkNode>
    {
    }
}
