/*
 * Adds the CAN-specific members to a physical signal; length, range, name, offset, start bit and
 * unit come from IBnPhysicalSignal. Only IniVal and SgnErrorValue here, plus Min and Max in the
 * base, can be written.
 */
namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A physical signal of a CAN message.
    /// </summary>
    public interface IBnCANPhysicalSignal : IBnPhysicalSignal
    {
        int ByteLayout { get; }

        string Comment { get; }

        int DataType { get; }

        double Factor { get; }

        double IniVal { get; set; }

        bool IsCRCSignal { get; }

        bool IsGatewayEnabled { get; }

        bool IsModeManager { get; }

        bool IsModeSignal { get; }

        bool ModeDependent { get; }

        int ModeIndex { get; }

        int MultiMsgNum { get; }

        string RECUs { get; }

        /// <summary>
        /// Each direction has its own variable info, whose interface declares no members.
        /// </summary>
        IBnCANPhysicalSignalVariableInfo RXVariableInfo { get; }

        string SgnDataType { get; }

        double SgnErrorValue { get; set; }

        IBnCANPhysicalSignalVariableInfo TXVariableInfo { get; }

        int Type { get; }

        IBnPhysicalSignalVNPairs ValueNamePairs { get; }

        double absMax { get; }

        double absMin { get; }
    }
}
