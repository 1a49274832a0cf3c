/*
 * Extends the base gateway, which is the item type that gateway collections hold, so a gateway
 * refers to two gateway controllers.
 */
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// Gateway of the bus model.
    /// </summary>
    public interface IGateway : IBaseGateway
    {
        bool Enable { get; set; }

        IGatewayController GatewayController1 { get; set; }

        IGatewayController GatewayController2 { get; set; }

        /// <summary>
        /// Unlike a full IVariable, a gateway variable carries only a name, a short name and a TRC
        /// path.
        /// </summary>
        IGatewayVariable EnableVariable { get; set; }

        string Version { get; set; }
    }
}
