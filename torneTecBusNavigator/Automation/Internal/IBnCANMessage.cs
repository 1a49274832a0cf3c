namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A CAN message with its sending, J1939 and mode settings.
    /// </summary>
    public interface IBnCANMessage : IBnMessage
    {
        bool Active { get; set; }

        double BTime { get; set; }

        string Comment { get; set; }

        double CycleT { get; set; }

        bool Cyclic { get; set; }

        double DelayT { get; set; }

        /// <summary>
        /// The free raw message that a replay sends this message on.
        /// </summary>
        IBnVariable FreeRawMessagePath { get; }

        string J1939Container { get; set; }

        int J1939Dest { get; set; }

        string J1939Mapping { get; set; }

        int J1939PDU { get; set; }

        int J1939ParamGroupNum { get; set; }

        int J1939Priority { get; set; }

        int J1939Source { get; set; }

        bool MessageEnable { get; set; }

        MessageFormat MessageFormat { get; }

        bool ModeMsg { get; set; }

        int ModeMsgData { get; set; }

        /// <summary>
        /// The signal that selects the mode, null if there is none.
        /// </summary>
        IBnCANPhysicalSignal ModeSignal { get; }

        IBnStrings Modes { get; set; }

        string MsgStartValue { get; set; }

        IBnCANMessageVariableInfo RXVariableInfo { get; }

        string SendType { get; set; }

        IBnCANMessageVariableInfo TXVariableInfo { get; }

        double UTime { get; set; }

        int Variations { get; set; }

        IBnStrings VariationSwitch { get; set; }
    }
}
