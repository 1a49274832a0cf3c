/*
 * Gives automation clients a read-only view of one CAN signal: every member here is get-only. The
 * internal signal interface lets IniVal, SgnErrorValue, Min and Max be written. Nested values come
 * back as public automation types.
 */
namespace torneTec.BusNavigator.Automation
{
    /// <summary>
    /// A physical signal of a CAN message as automation clients see it (read only).
    /// </summary>
    public interface IBnCANPhysicalSignal
    {
        int ByteLayout { get; }

        string Comment { get; }

        int DataType { get; }

        double Factor { get; }

        double IniVal { get; }

        bool IsCRCSignal { get; }

        bool IsGatewayEnabled { get; }

        bool IsModeManager { get; }

        bool IsModeSignal { get; }

        int Length { get; }

        double Max { get; }

        double Min { get; }

        bool ModeDependent { get; }

        int ModeIndex { get; }

        int MultiMsgNum { get; }

        string Name { get; }

        double Offset { get; }

        object Parent { get; }

        /// <summary>
        /// RECUs is a single string here, while a message lists its receiving ECUs as IBnStrings.
        /// </summary>
        string RECUs { get; }

        IBnCANPhysicalSignalVariableInfo RXVariableInfo { get; }

        string SgnDataType { get; }

        double SgnErrorValue { get; }

        int SignalStartBit { get; }

        IBnCANPhysicalSignalVariableInfo TXVariableInfo { get; }

        int Type { get; }

        string Unit { get; }

        IBnPhysicalSignalVNPairs ValueNamePairs { get; }

        double absMax { get; }

        double absMin { get; }
    }
}
