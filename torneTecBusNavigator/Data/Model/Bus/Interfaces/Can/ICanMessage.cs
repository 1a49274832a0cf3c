/*
 * Extends the shared message contract with CAN settings: cycle timing, J1939 addressing, modes and
 * variations, raw-message switches, a checksum source, and separate receive and transmit variable
 * infos. Most members can be read and written. ModeSignal, FreeRawMessagePath, TXVariableInfo and
 * RXVariableInfo can only be read, and InternalConfigured can only be set.
 */
using System.Collections.Generic;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.Can
{
    /// <summary>
    /// A CAN message with its CAN-specific settings (cycle, J1939, modes, raw switches) and variable infos.
    /// </summary>
    public interface ICanMessage : IMessage
    {
        /// <summary>
        /// Read-only here, so the implementation decides which signal counts as the mode signal.
        /// </summary>
        ICanPhysicalSignal ModeSignal { get; }

        double DelayT { get; set; }

        double BTime { get; set; }

        double UTime { get; set; }

        string SendType { get; set; }

        int J1939Priority { get; set; }

        int J1939Dest { get; set; }

        int J1939Source { get; set; }

        string J1939Mapping { get; set; }

        IList<string> Modes { get; set; }

        bool ModeMsg { get; set; }

        string Comment { get; set; }

        double CycleT { get; set; }

        int J1939PDU { get; set; }

        string J1939Container { get; set; }

        int J1939ParamGroupNum { get; set; }

        int Variations { get; set; }

        int ModeMsgData { get; set; }

        bool MessageEnable { get; set; }

        bool MessageRawSwitch { get; set; }

        bool Cyclic { get; set; }

        IVariable FreeRawMessagePath { get; }

        IDataSources CheckSumAlgorithm { get; set; }

        IList<string> VariationSwitch { get; set; }

        /// <summary>
        /// The transmit and receive infos share the type ICanMessageVariableInfo and cannot be
        /// replaced through this interface.
        /// </summary>
        ICanMessageVariableInfo TXVariableInfo { get; }

        MessageFormat MessageFormat { get; set; }

        ICanMessageVariableInfo RXVariableInfo { get; }

        string MsgStartValue { get; set; }

        /// <summary>
        /// Write-only: callers can set this flag but cannot read it back through this interface.
        /// </summary>
        bool InternalConfigured { set; }

        /// <summary>
        /// Sub-PDUs use the same IMessages collection type that frames use for their PDUs.
        /// </summary>
        IMessages SubPDUs { get; set; }

        /// <summary>
        /// Returns object, so callers must cast the view to whatever type the implementation
        /// builds.
        /// </summary>
        object GenerateRXView();

        object GenerateTXView();
    }
}
