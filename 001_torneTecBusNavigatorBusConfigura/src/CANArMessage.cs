/*
 * Represents one CAN message as a node in a bus configuration tree and exposes it through the
 * message interfaces that the rest of the tool consumes. Only a subset of members store what is
 * assigned to them: direction, identifier, length, format, signals, the variable infos, sub-PDUs,
 * message type, the raw-byte flags, InternalConfigured and SwitchCode. Every other member returns
 * a fixed value and discards writes. View generation and consumer lookup are passed up to the
 * nearest bus configuration ancestor, and Direction decides which views can be produced at all.
 */
using torneTec.BusNavigator.Business;
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Can;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Internal;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class CANArMessage : BnNamedObject, ICanMessage, IMessageInternal
    {
        /// <summary>
        /// A new message starts as a simple PDU with an empty sub-PDU collection parented to this
        /// message. PhysicalSignals and both variable infos stay null until they are assigned.
        /// </summary>
        public CANArMessage(string name, object parent)
            : base(name, parent)
        {
            MessageType = MessageType.SimplePDU;
            SubPDUs = new Messages(this);
        }

        /// <summary>
        /// The parent chain is walked again on every access rather than cached, so moving the
        /// message under another configuration takes effect immediately.
        /// </summary>
        private IBusConfigurationInternal BusConfiguration
        {
            get { return this.GetParent<IBusConfigurationInternal>(); }
        }

        /// <summary>
        /// Only Tx and Rx_Tx messages get a TX view; an Rx message returns null without contacting
        /// the configuration. The null-conditional call also yields null when no bus configuration
        /// ancestor is found.
        /// </summary>
        public object GenerateTXView()
        {
            if (Direction == Direction.Tx || Direction == Direction.Rx_Tx)
                return BusConfiguration?.OnTXViewVisibleChange(this);
            return null;
        }
        /// <summary>
        /// Mirrors GenerateTXView: only Rx and Rx_Tx messages reach the configuration, and Tx
        /// returns null.
        /// </summary>
        public object GenerateRXView()
        {
            if (Direction == Direction.Rx || Direction == Direction.Rx_Tx)
                return BusConfiguration?.OnRXViewVisibleChange(this);
            return null;
        }

        /// <summary>
        /// Unlike the view methods, this call has no null check, so the message must sit under a
        /// bus configuration before it is called.
        /// </summary>
        public void LocateConsumer() { BusConfiguration.OnLocateConsumer(this); }

        public Direction Direction { get; set; }
        public int ID { get; set; }
        public int Length { get; set; }
        public MessageFormat MessageFormat { get; set; }
        /// <summary>
        /// ModeSignal enumerates this collection, so it has to be assigned first. Each element must
        /// implement ICanPhysicalSignal, or the Cast throws when ModeSignal is read.
        /// </summary>
        public IPhysicalSignals PhysicalSignals { get; set; }
        public ICanMessageVariableInfo TXVariableInfo { get; set; }
        public ICanMessageVariableInfo RXVariableInfo { get; set; }
        public IMessages SubPDUs { get; set; }
        public MessageType MessageType { get; set; }
        public bool IsEnableTXReadOnlyRawBytes { get; set; }
        public bool IsEnableTXReadWriteRawBytes { get; set; }
        public bool IsEnableRXReadOnlyRawBytes { get; set; }
        /// <summary>
        /// Protocol type, receiving ECUs and sending ECU are fixed and cannot be set.
        /// </summary>
        public ProtocolType ProtocolType => ProtocolType.Unknown;
        public IList<string> RECUs => null;
        public IList<string> SendECU => null;
        /// <summary>
        /// The setter ignores its value, so the getter returns null even after an assignment.
        /// </summary>
        public IDataSources CheckSumAlgorithm
        {
            get
            {
                return null;
            }
            set
            {

            }
        }
        /// <summary>
        /// Reads as true whatever is assigned. The stored configuration flag is InternalConfigured,
        /// which is kept separately.
        /// </summary>
        public bool Configured
        {
            get
            {
                return true;
            }
            set
            {

            }
        }
        public IList<string> VariationSwitch
        {
            get
            {
                return null;
            }
            set
            {

            }
        }

        /// <summary>
        /// Returns the first signal flagged IsModeSignal, or null when none is flagged. On
        /// CANArMessagePhysicalSignal that same flag also makes the signal report itself as the
        /// mode manager.
        /// </summary>
        public ICanPhysicalSignal ModeSignal
        {
            get { return PhysicalSignals.Cast<ICanPhysicalSignal>().FirstOrDefault(s => s.IsModeSignal); }
        }
        /// <summary>
        /// Each J1939 member here returns -1 for numbers or an empty string for text, and drops any
        /// assigned value.
        /// </summary>
        public int J1939PDU
        {
            get
            {
                return -1;
            }
            set
            {
                //Default Implementation
            }
        }
        public int J1939Priority
        {
            get
            {
                return -1;
            }
            set
            {
                //Default Implementation
            }
        }
        public int J1939Dest
        {
            get
            {
                return -1;
            }
            set
            {
                //Default Implementation
            }
        }
        public int J1939Source
        {
            get
            {
                return -1;
            }
            set
            {
                //Default Implementation
            }
        }
        public string J1939Mapping
        {
            get
            {
                return string.Empty;
            }
            set
            {
                //Default Implementation
            }
        }
        public IList<string> Modes
        {
            get
            {
                return null;
            }
            set
            {
                //Default Implementation
            }
        }
        /// <summary>
        /// The mode, enable, raw-switch, start-value, variation and comment members that follow
        /// return false, an empty string or -1 and ignore writes.
        /// </summary>
        public bool ModeMsg
        {
            get => false;
            set
            {
            }
        }
        public string J1939Container
        {
            get => string.Empty;
            set
            {
            }
        }
        public int J1939ParamGroupNum
        {
            get => -1;
            set
            {
            }
        }
        public bool MessageEnable
        {
            get => false;
            set
            {
            }
        }
        public bool MessageRawSwitch
        {
            get => false;
            set
            {
            }
        }
        public string MsgStartValue
        {
            get => string.Empty;
            set
            {
            }
        }
        public int Variations
        {
            get => -1;
            set
            {
            }
        }
        public int ModeMsgData
        {
            get => -1;
            set
            {
            }
        }
        public string Comment
        {
            get => string.Empty;
            set
            {
            }
        }
        public double CycleT
        {
            get => -1;
            set
            {
            }
        }
        /// <summary>
        /// Plain stored flag; it is not linked to Configured, which always reads true.
        /// </summary>
        public bool InternalConfigured { get; set; }
        /// <summary>
        /// Maps the three extended formats (CanExtended, CanFDExtended and CanFDExtendedNonBRS) to
        /// CanExtended. For example, CanFDExtendedNonBRS yields CanExtended, and any other
        /// MessageFormat value falls through to CanStandard.
        /// </summary>
        public MessageTypes MessageTypeInternal =>
            MessageFormat == MessageFormat.CanExtended || MessageFormat == MessageFormat.CanFDExtended || MessageFormat == MessageFormat.CanFDExtendedNonBRS
                ? MessageTypes.CanExtended
                : MessageTypes.CanStandard;
        /// <summary>
        /// Reads false whatever is assigned.
        /// </summary>
        public bool Cyclic
        {
            get => false;
            set
            {

            }
        }
        public IVariable FreeRawMessagePath => null;
        /// <summary>
        /// The timing members DelayT, BTime and UTime read -1, and SendType reads an empty string,
        /// regardless of what is assigned.
        /// </summary>
        public double DelayT
        {
            get
            {
                return -1;
            }
            set
            {
                //Default Implementation
            }
        }
        public double BTime
        {
            get
            {
                return -1;
            }
            set
            {
                //Default Implementation
            }
        }
        public double UTime
        {
            get
            {
                return -1;
            }
            set
            {
                //Default Implementation
            }
        }
        public string SendType
        {
            get
            {
                return string.Empty;
            }
            set
            {
                //Default Implementation
            }
        }
        /// <summary>
        /// Unlike FreeRawMessagePath, this member has a setter, but the setter discards its value.
        /// </summary>
        public IVariable FreeRawMessage
        {
            get
            {
                return null;
            }
            set
            {
                //Default Implementation
            }
        }
        public bool IsECUPresent
        {
            get
            {
                return false;
            }
            set
            {
                //Default Implementation
            }
        }
        /// <summary>
        /// Get-only and always null.
        /// </summary>
        public DSRTIMessage RTIMessage
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Stored exactly as assigned; null is allowed.
        /// </summary>
        public int? SwitchCode { get; set; }
    }
}
