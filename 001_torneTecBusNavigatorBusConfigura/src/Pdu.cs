using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using System.Collections.Generic;
using torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Class for storing Protocol Data Unit (PDU).
    /// </summary>
    public class Pdu : BnNamedObject, IPdu
    {
        /// <summary>
        /// Ctor PDU.
        /// </summary>
        /// <param name="name">Name of PDU</param>
        /// <param name="parent">Parent object</param>
        public Pdu(string name, object parent) : base(name, parent)
        {
            // Signals and sub-PDUs are created with this PDU as parent, so both collections exist
            // right after construction and a new PDU counts as configured.
            this.PhysicalSignals = new PhysicalSignals(this);
            Configured = true;
            // SubPDUs is a Messages collection, not a Pdus collection.
            SubPDUs = new Messages(this);
        }

        /// <summary>
        /// Gets/sets the physical signal.
        /// </summary>
        public IPhysicalSignals PhysicalSignals { get; set; }

         /// <summary>
        /// Gets/sets the direction of the message (TX=Transmitt/RX=Receive)
        /// </summary>
        public Direction Direction { get; set; }

        /// <summary>
        /// Gets/sets the message type of the PDU.
        /// </summary>
        public MessageType MessageType { get; set; }

        /// <summary>
        /// Gets/sets the bus system type of the PDU.
        /// </summary>
        public ProtocolType ProtocolType { get; private set; }

        /// <summary>
        /// Gets/sets the ID of a PDU. Identifier is a parameter having an identification function in identifying a CAN message. 
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Gets/sets the length [bytes] if a PDU.
        /// </summary>
        public int Length { get; set; }

        /// <summary>
        /// Gets the recieve electronic control unit.
        /// </summary>
        public IList<string> RECUs { get; private set; }

        /// <summary>
        /// Gets the sending electronics control unit.
        /// </summary>
        public IList<string> SendECU { get; private set; }

        /// <summary>
        /// Gets if read-only access is enabled for transmit raw bytes.
        /// </summary>
        public bool IsEnableTXReadOnlyRawBytes { get; private set; }

        /// <summary>
        /// Gets if read-write access is anabled for transmit raw bytes.
        /// </summary>
        public bool IsEnableTXReadWriteRawBytes { get; private set; }

        /// <summary>
        /// Gets if read-only access is enabled for recieve raw bytes.
        /// </summary>
        public bool IsEnableRXReadOnlyRawBytes { get; private set; }

        /// <summary>
        /// Gets/sets if the PDU is configured.
        /// </summary>
        public bool Configured { get; set; }

        /// <summary>
        /// Generates TX signal view: Visibility of TX tab.
        /// </summary>
        public object GenerateTXView()
        {
            // The TX view is requested only for transmit or bidirectional PDUs; receive-only PDUs
            // always get null.
            if ((Direction == Direction.Rx_Tx) || (Direction == Direction.Tx))
            {
                // Without an IBusConfigurationInternal ancestor the null-conditional yields null
                // instead of throwing.
                IBusConfigurationInternal busConfigurationInternal = this.GetParent<IBusConfigurationInternal>();
                return busConfigurationInternal?.OnTXViewVisibleChange(this);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Generates RX signal view: Visibility of RX tab.
        /// </summary>
        public object GenerateRXView()
        {
            // Bidirectional PDUs qualify for both the RX and the TX view.
            if ((Direction == Direction.Rx) || (Direction == Direction.Rx_Tx))
            {
                IBusConfigurationInternal busConfigurationInternal = this.GetParent<IBusConfigurationInternal>();
                // The view object comes from the owning bus configuration; callers must handle
                // null both when the direction does not match and when no such parent exists.
                return busConfigurationInternal?.OnRXViewVisibleChange(this);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets/sets the sub pdu of this pdu.
        /// </summary>
        public IMessages SubPDUs { get; set; }

        /// <summary>
        /// Gets/sets the variable info, which contains transmit framwork variables for a CAN message.
        /// </summary>
        public ICanMessageVariableInfo TxMessageVariableInfo { get; set; }

        /// <summary>
        /// Gets/sets the variable info, which contains recieve framwork variables for a CAN message.
        /// </summary>
        public ICanMessageVariableInfo RxMessageVariableInfo { get; set; }

        /// <summary>
        /// Gets/sets switch code of a pdu.
        /// </summary>
        public int? SwitchCode { get; set; }

    }
}
