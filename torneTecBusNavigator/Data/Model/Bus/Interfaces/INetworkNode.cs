using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// Network node of the bus model.
    /// </summary>
    public interface INetworkNode : IBnNamedObject
    {
        INetworkNodeVariableInfo VariableInfo { get; set; }

        int NetworkNodeIndex { get; set; }

        IChannels Channels { get; set; }
    }
}
