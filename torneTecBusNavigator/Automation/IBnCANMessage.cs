/*
 * Gives automation clients a mostly read-only view of a CAN message. Only Active, Configured,
 * J1939Container and MessageEnable can be set; the internal interface of the same name lets the
 * timing, J1939 and mode settings be written as well. Nested objects come back as the public
 * automation types declared beside this interface.
 */
namespace torneTec.BusNavigator.Automation
{
    /// <summary>
    /// A CAN message as automation clients see it; the internal interface of the same name carries the full access.
    /// </summary>
    public interface IBnCANMessage
    {
        bool Active { get; set; }

        double BTime { get; }

        string Comment { get; }

        bool Configured { get; set; }

        double CycleT { get; }

        bool Cyclic { get; }

        double DelayT { get; }

        Direction Direction { get; }

        /// <summary>
        /// This is the only member typed from the Internal namespace. It is the same variable kind
        /// whose TrcPath IBnFreeRawMessageProvider fills on allocation and reads on release.
        /// </summary>
        Internal.IBnVariable FreeRawMessagePath { get; }

        void GenerateRXView();

        void GenerateTXView();

        int ID { get; }

        string J1939Container { get; set; }

        int J1939Dest { get; }

        string J1939Mapping { get; }

        int J1939PDU { get; }

        int J1939ParamGroupNum { get; }

        int J1939Priority { get; }

        int J1939Source { get; }

        int Length { get; }

        bool MessageEnable { get; set; }

        MessageFormat MessageFormat { get; }

        MessageType MessageType { get; }

        bool ModeMsg { get; }

        int ModeMsgData { get; }

        IBnCANPhysicalSignal ModeSignal { get; }

        IBnStrings Modes { get; }

        string MsgStartValue { get; }

        string Name { get; }

        object Parent { get; }

        IBnPhysicalSignals PhysicalSignals { get; }

        ProtocolType ProtocolType { get; }

        IBnStrings RECUs { get; }

        /// <summary>
        /// The message's variables come per direction, one object for receive and one for transmit.
        /// </summary>
        IBnCANMessageVariableInfo RXVariableInfo { get; }

        bool ReadOnly { get; }

        IBnStrings SendECU { get; }

        string SendType { get; }

        IBnCANMessageVariableInfo TXVariableInfo { get; }

        double UTime { get; }

        IBnStrings VariationSwitch { get; }

        int Variations { get; }
    }
}
