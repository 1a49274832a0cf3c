using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// A network node (ECU) of a communication matrix.
    /// </summary>
    public interface INetworkNode : IBnNamedObject
    {
        INetworkNodeVariableInfo VariableInfo { get; set; }

        int NetworkNodeIndex { get; set; }

        /// <summary>
        /// Channels of a LIN network node
        /// </summary>
        IChannels Channels { get; set; }
    }
}
