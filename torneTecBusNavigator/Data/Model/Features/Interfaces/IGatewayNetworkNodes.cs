using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// A collection of gateway network node items.
    /// </summary>
    public interface IGatewayNetworkNodes : IBnNamedCollection<IGatewayNetworkNode>
    {
    }
}
