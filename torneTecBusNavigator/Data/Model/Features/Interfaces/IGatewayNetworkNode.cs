using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// Gateway network node of the bus model.
    /// </summary>
    public interface IGatewayNetworkNode : IBnNamedObject
    {
        int Address { get; set; }

        IGatewayFilters GatewayFilters { get; set; }
    }
}
