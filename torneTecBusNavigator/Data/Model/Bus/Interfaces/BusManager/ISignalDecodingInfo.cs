/*
 * Holds the settable description of how a signal is decoded: its start bit and length, byte
 * layout, data type, monitoring scaling, unit, value names and mode-manager settings.
 */
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// How a signal is decoded from its message bytes.
    /// </summary>
    public interface ISignalDecodingInfo
    {
        int Length { get; set; }

        int DataType { get; set; }

        /// <summary>
        /// Offset and factor pair used for the signal's monitoring scaling.
        /// </summary>
        ILinearScalingInfo MonitoringScalingInfo { get; set; }

        int SignalStartBit { get; set; }

        IPhysicalSignalValueNamePairs ValueNamePairs { get; set; }

        bool IsModeManager { get; set; }

        string Unit { get; set; }

        int ModeIndex { get; set; }

        MessageEndianess ByteLayout { get; set; }
    }
}
