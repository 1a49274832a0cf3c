/*
 * Adds CAN fields to the physical signal. The gateway and CRC flags can only be read, while the
 * mode flag can also be set.
 */
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.Can
{
    /// <summary>
    /// A physical signal of a CAN message.
    /// </summary>
    public interface ICanPhysicalSignal : IPhysicalSignal
    {
        bool IsGatewayEnabled { get; }

        string Comment { get; set; }

        /// <summary>
        /// A single string here, whereas IMessage.RECUs is a list of strings.
        /// </summary>
        string RECUs { get; set; }

        double SgnErrorValue { get; set; }

        bool IsCRCSignal { get; }

        bool IsModeSignal { get; set; }
    }
}
