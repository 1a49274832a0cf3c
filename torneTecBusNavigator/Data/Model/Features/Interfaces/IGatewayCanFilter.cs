using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// Gateway CAN filter of the bus model.
    /// </summary>
    public interface IGatewayCanFilter : IBnObject
    {
        /// <summary>
        /// CAN Fliter Type
        /// </summary>
        ProtocolType Type { get; set; }
    }
}
