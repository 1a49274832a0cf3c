/*
 * Describes one of the two controllers a gateway holds: its gateway bus ID, the bus controller it
 * uses, its gateway communication matrix, and gateway variables for its transmit and receive
 * counters.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// Gateway controller of the bus model.
    /// </summary>
    public interface IGatewayController : IBnObject
    {
        int GWBusID { get; set; }

        IGatewayCommunicationMatrix GatewayCommunicationMatrix { get; set; }

        IController Controller { get; set; }

        IGatewayVariable TXCounterVariable { get; set; }

        IGatewayVariable RXCounterVariable { get; set; }
    }
}
