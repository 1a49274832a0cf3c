using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This interface is used for hardware model internal use.
    /// </summary>
    public interface IHardwareInternal
    {
        /// <summary>
        /// Gets the type of the hardware.
        /// </summary>
        /// <value>
        /// The type of the hardware.
        /// </value>
        ProtocolType HardwareType { get; }

        /// <summary>
        /// Kept as a string identifier, not a System.Guid.
        /// </summary>
        string GUID { get; }
    }
}
