/*
 * Defines what all message types share: sender and receiver ECU lists, physical signals, type,
 * protocol, ID, length, direction and raw-byte access flags.
 */
using System.Collections.Generic;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// A message (frame or PDU) of a communication matrix, with its physical signals.
    /// </summary>
    public interface IMessage : IBnNamedObject
    {
        IList<string> RECUs { get; }

        IList<string> SendECU { get; }

        IPhysicalSignals PhysicalSignals { get; }

        MessageType MessageType { get; }

        /// <summary>
        /// Read-only here, while IBmMessage declares a settable ProtocolType of its own.
        /// </summary>
        ProtocolType ProtocolType { get; }

        int ID { get; set; }

        int Length { get; set; }

        bool Configured { get; set; }

        /// <summary>
        /// None of the three raw-byte flags can be set through this interface.
        /// </summary>
        bool IsEnableTXReadOnlyRawBytes { get; }

        bool IsEnableTXReadWriteRawBytes { get; }

        Direction Direction { get; set; }

        bool IsEnableRXReadOnlyRawBytes { get; }
    }
}
