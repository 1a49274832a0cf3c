using torneTec.BusNavigator.Data.Model.Base;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.FlexRay;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay;
using torneTec.BusNavigator.Internal;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
    /// <summary>
    /// Represents a FlexRay message.
    /// </summary>
    /// <seealso cref="BnNamedObject" />
    /// <seealso cref="IFlexRayMessage" />
    /// <seealso cref="ILocatable" />
    public class FlexRayMessage: BnNamedObject, IFlexRayMessage, ILocatable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FlexRayMessage"/> class.
        /// </summary>
        /// <param name="name">The name of the FlexRay message.</param>
        /// <param name="parent">The parent object containing this FlexRay message.</param>
        public FlexRayMessage(string name, object parent) : base(name, parent)
        {
            // Defaults for a message built without file data: no direction, ID -1, length 0,
            // static timing, and empty sub-PDU and signal collections.
            this.Direction = Direction.Invalid;
            this.CheckSumAlgorithm = null;
            this.Configured = true;
            this.ID = -1;
            this.IsEnableRXReadOnlyRawBytes = false;
            this.IsEnableTXReadOnlyRawBytes = false;
            this.IsEnableTXReadWriteRawBytes = false;
            this.Length = 0;
            // RECUs and SendECU start null, not empty; readers must check for null.
            this.RECUs = null;
            this.RXLayoutName = string.Empty;
            this.SendECU = null;
            this.ProtocolType = ProtocolType.FlexRay;
            this.TimingType = TimingType.Static;
            this.MessageType = MessageType.VarLength;
            this.SubPDUs = new Messages(this);
            this.PhysicalSignals = new PhysicalSignals(this);
            this.FlexRayRxMessageVariableInfo = null;
            this.FlexRayTxMessageVariableInfo = null;
            this.IsStartUpSyncPdu = false;
            this.IsSyncPdu = false;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FlexRayMessage"/> class.
        /// </summary>
        /// <param name="parent">The parent of this element.</param>
        /// <param name="bussystemtype">The attributes of the <see cref="BUSSYSTEMTYPE"/>.</param>
        /// <param name="variation">The attributes of the <see cref="VARIATIONTYPE"/>.</param>
        /// <param name="ecu">The attributes of the <see cref="ECUTYPE"/>.</param>
        /// <param name="channeltype1">The attributes of the <see cref="CHANNELTYPE1"/>.</param>
        /// <param name="includedpdutype2">The attributes of the <see cref="INCLUDEDPDUTYPE2"/>.</param>
        /// <param name="pdutype">The attributes of the <see cref="PDUTYPE"/></param>
        /// <param name="direction">The direction of the message.</param>
        /// <param name="messageType">The type of the message.</param>
        public FlexRayMessage(object parent, BUSSYSTEMTYPE bussystemtype, VARIATIONTYPE variation, ECUTYPE ecu, CHANNELTYPE1 channeltype1, INCLUDEDPDUTYPE2 includedpdutype2, PDUTYPE pdutype, Direction direction, MessageType messageType)
            : this(string.Empty, parent)
        {
            // The direction is stored before the members are built so sub-PDUs inherit it.
            this.Direction = direction;
            this.InitMembers(bussystemtype, variation, ecu, channeltype1, includedpdutype2, pdutype, messageType);
        }

        /// <summary>
        /// Builds the message from the imported PDU: sub-PDUs and signals first, then the RX or TX
        /// variable info, then timing, message type, name and sync flags.
        /// </summary>
        private void InitMembers(BUSSYSTEMTYPE bussystemtype, VARIATIONTYPE variation, ECUTYPE ecu, CHANNELTYPE1 channeltype1, INCLUDEDPDUTYPE2 includedpdutype2, PDUTYPE pdutype, MessageType messageType)
        {
            this.SubPDUs = new Messages(this);
            // Each included sub-PDU becomes a nested FlexRayMessage built by the same recursive
            // constructor, so sub-PDUs of sub-PDUs are built too.
            foreach (INCLUDEDPDUTYPE2 subpdu in includedpdutype2.INCLUDEDSUBPDUS)
            {
                // First() throws InvalidOperationException when no PDU in the variation has the
                // referenced ID, so one dangling reference stops the whole import.
                PDUTYPE subpduType = variation.ELEMENTS.PDUS.Where(pdu => subpdu.PDUREF.IDREF == pdu.ID).First();
                // Sub-messages inherit the parent's flags and gain IsBelongingToMultiSenderPdu.
                // They also get this.Direction, which was set by the calling constructor.
                IMessage subMessage = new FlexRayMessage(this, bussystemtype, variation, ecu, channeltype1, subpdu, subpduType, this.Direction, MessageType.IsBelongingToMultiSenderPdu | messageType);
                (this.SubPDUs as Messages).Add(subMessage);
            }

            this.PhysicalSignals = new PhysicalSignals(this);
            foreach (INCLUDEDSIGNALTYPE1 includedSignal in includedpdutype2.INCLUDEDSIGNALS)
            {
                // Each signal receives the enclosing PDU entry, not just the signal entry, so it
                // can read data from the PDU it belongs to.
                IFlexRayPhysicalSignal signal = new FlexRayPhysicalSignal(this, bussystemtype, variation, includedpdutype2, includedSignal);
                (this.PhysicalSignals as PhysicalSignals).Add(signal);
            }

            // The Item choice is RX or TX. The other variable info stays null, and both stay null
            // when Item is neither type.
            if (includedpdutype2.Item is PDUTRCENTRIESRX)
            {
                this.FlexRayRxMessageVariableInfo = new FlexRayRxMessageVariableInfo(this, bussystemtype, includedpdutype2.Item as PDUTRCENTRIESRX);
            }
            else if (includedpdutype2.Item is PDUTRCENTRIESTX)
            {
                this.FlexRayTxMessageVariableInfo = new FlexRayTxMessageVariableInfo(this, bussystemtype, includedpdutype2.Item as PDUTRCENTRIESTX);
            }
                
            if (includedpdutype2.ADDITIONALINFORMATION.ABSOLUTELYSCHEDULEDTIMINGREF != null)
            {
                // The referenced timing of the channel is stored on the message.
                this.FlexRayTiming = channeltype1.ABSOLUTELYSCHEDULEDTIMINGS
                    .Where(at => at.ID == includedpdutype2.ADDITIONALINFORMATION.ABSOLUTELYSCHEDULEDTIMINGREF.IDREF)
                    .Select(at => new FlexRayFrameTiming(this, string.Empty) { BaseCycle = at.BASECYCLE, CycleRepetition = at.CYCLEREPETITION, ID = at.ID, SlotId = System.Convert.ToInt32(at.SLOTID) })
                    .FirstOrDefault();
            }
            // Any timing type other than DYNAMIC, including values added later, falls back to
            // Static.
            switch (includedpdutype2.ADDITIONALINFORMATION.TIMINGTYPE)
            {
                case ADDITIONALPDUINFORMATIONTYPETIMINGTYPE.STATIC:
                    {
                        this.TimingType = TimingType.Static;
                        break;
                    }
                case ADDITIONALPDUINFORMATIONTYPETIMINGTYPE.DYNAMIC:
                    {
                        this.TimingType = TimingType.Dynamic;
                        break;
                    }
                default:
                    {
                        this.TimingType = TimingType.Static;
                        break;
                    }
            }
            // Reads the TimingType just set above: static messages get VarLength and dynamic ones
            // FlexRayDynamic, OR-ed with the flags passed in. For example, a dynamic sub-PDU ends
            // up with IsBelongingToMultiSenderPdu | FlexRayDynamic.
            switch (TimingType)
            {
                case TimingType.Static:
                {
                    this.MessageType = messageType | MessageType.VarLength;
                    break;
                }
                case TimingType.Dynamic:
                {
                    this.MessageType = messageType | MessageType.FlexRayDynamic;
                    break;
                }
                default:
                {
                    this.MessageType = messageType | MessageType.VarLength;
                    break;
                }
            }

            // The name is set last, from the PDU's short name; until then it is the empty string
            // from the chained constructor.
            this.Name = pdutype.SHORTNAME;
            this.IsStartUpSyncPdu = includedpdutype2.ADDITIONALINFORMATION.ISSTARTUPSYNCPDU;
            this.IsSyncPdu = includedpdutype2.ADDITIONALINFORMATION.ISSYNCPDU;
        }

        /// <summary>
        /// Gets or sets the checksum algorithm of the FlexRay message.
        /// </summary>
        public IDataSources CheckSumAlgorithm { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the FlexRay message has been configured.
        /// </summary>
        public bool Configured { get; set; }

        /// <summary>
        /// Gets or sets the unique ID of the FlexRay message.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether RX read-only raw bytes are enabled.
        /// </summary>
        public bool IsEnableRXReadOnlyRawBytes { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether TX read-only raw bytes are enabled.
        /// </summary>
        public bool IsEnableTXReadOnlyRawBytes { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether TX read-write raw bytes are enabled.
        /// </summary>
        public bool IsEnableTXReadWriteRawBytes { get; set; }

        /// <summary>
        /// Gets or sets the length of the FlexRay message in bytes.
        /// </summary>
        public int Length { get; set; }

        /// <summary>
        /// Gets or sets the receiving ECUs (RECUs).
        /// </summary>
        public IList<string> RECUs { get; set; }

        /// <summary>
        /// Gets or sets the name of the FlexRay message layout for RX (receive) direction.
        /// </summary>
        public string RXLayoutName { get; set; }

        /// <summary>
        /// Gets or sets the sending ECU list.
        /// </summary>
        public IList<string> SendECU { get; set; }

        /// <summary>
        /// Gets or sets the protocol type associated with this configuration.
        /// </summary>
        public ProtocolType ProtocolType { get; set; }

        /// <summary>
        /// Direction of the message.
        /// </summary>
        public Direction Direction { get; set; }

        /// <summary>
        /// Gets or sets the timing type of the configured message.
        /// </summary>
        public TimingType TimingType { get; set; }

        /// <summary>
        /// Gets or sets the message type of the FlexRay message.
        /// </summary>
        public MessageType MessageType { get; set; }

        /// <summary>
        /// Gets or sets the collection of sub-messages (PDUs) that are multiplexable alternatives to the parent PDU.
        /// </summary>
        public IMessages SubPDUs { get; set; }

        /// <summary>
        /// Gets or sets the collection of individual physical signals that are part of the parent PDU.
        /// </summary>
        public IPhysicalSignals PhysicalSignals { get; set; }

        /// <summary>
        /// RxMessage-specific variable information of a FlexRay message.
        /// </summary>
        public IPduTrcEntriesRx FlexRayRxMessageVariableInfo { get; set; }

        /// <summary>
        /// TxMessage-specific variable information of a FlexRay message.
        /// </summary>
        public IPduTrcEntriesTx FlexRayTxMessageVariableInfo { get; set; }

        /// <summary>
        /// Gets or sets the value that indicates whether this frame is used as startup frame.
        /// </summary>
        public bool IsStartUpSyncPdu { get; set; }

        /// <summary>
        /// Gets or sets the value that indicates whether this frame is used as sync frame.
        /// </summary>
        public bool IsSyncPdu { get; set; }

        /// <summary>
        /// The FlexRay timing associated with the message.
        /// </summary>
        public IFlexRayFrameTiming FlexRayTiming { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [is high low byte order].
        /// </summary>
        public bool IsHighLowByteOrder { get; set; }

        /// <summary>
        /// Gets or sets the length of the bit.
        /// </summary>
        public uint BitLength { get; set; }

        /// <summary>
        /// Gets or sets the position of the bit.
        /// </summary>
        public ushort BitPosition { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [update bit position specified].
        /// </summary>
        public bool UpdateBitPositionSpecified { get; set; }

        /// <summary>
        /// Gets or sets the update bit position.
        /// </summary>
        public uint UpdateBitPosition { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is multiplexor.
        /// </summary>
        public bool IsMultiplexor { get; set; }

        /// <summary>
        /// Gets the absolutely scheduled timing.
        /// </summary>
        public IFlexRayAbsolutelyScheduledTiming AbsolutelyScheduledTiming
        {
            // Builds a new object on every read, copying the current FlexRayTiming values, so
            // changing the result does not change this message. Throws NullReferenceException when
            // FlexRayTiming is not set.
            get
            {
                return new FlexRayAbsolutelyScheduledTiming(
                    this,
                    this.FlexRayTiming.Name
                )
                {
                    BaseCycle = this.FlexRayTiming.BaseCycle,
                    CycleRepetition = this.FlexRayTiming.CycleRepetition,
                    ID = this.FlexRayTiming.ID,
                    SlotId = this.FlexRayTiming.SlotId
                };
            }
        }

        /// <summary>
        /// Generates the transmission view.
        /// </summary>
        /// <returns></returns>
        public object GenerateTXView()
        {
            // The cast is applied to the result of GetParent<IBusConfiguration>(). Without an
            // enclosing configuration the call returns null.
            IBusConfiguration busConfiguration = this.GetParent<IBusConfiguration>();
            return ((IBusConfigurationInternal)busConfiguration)?.OnTXViewVisibleChange(this);
        }

        /// <summary>
        /// Generates the receiver view.
        /// </summary>
        /// <returns></returns>
        public object GenerateRXView()
        {
            return this.GetParent<IBusConfigurationInternal>()?.OnRXViewVisibleChange(this);
        }

        /// <summary>
        /// Locates the consumer.
        /// </summary>
        public void LocateConsumer()
        {
            // Does nothing when no IBusConfigurationInternal parent is found.
            IBusConfigurationInternal busConfiguration = this.GetParent<IBusConfigurationInternal>();
            busConfiguration?.OnLocateConsumer(this);
        }
        public int? SwitchCode { get; set; }
    }
}
