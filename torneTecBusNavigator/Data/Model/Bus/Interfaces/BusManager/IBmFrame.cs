using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Frame of the bus manager model.
    /// </summary>
    public interface IBmFrame : IBnNamedObject
    {
        /// <summary>
        /// Contains Bus messages.
        /// </summary>
        IMessages PDUs { get; set; }

        /// <summary>
        /// Contains the CAN message format of the frame.
        /// </summary>
        MessageFormat CanMessageFormat { get; set; }

        /// <summary>
        /// Stores frame ID.
        /// </summary>
        uint ID { get; set; }
    }
}
