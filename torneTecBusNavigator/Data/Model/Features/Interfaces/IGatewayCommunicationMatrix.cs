using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// Gateway communication matrix of the bus model.
    /// </summary>
    public interface IGatewayCommunicationMatrix : IBnObject
    {
        ICommunicationMatrix CommunicationMatrix { get; set; }

        IGatewayNetworkNodes GatewayNetworkNodes { get; set; }
    }
}
