/*
 * Builds the in-memory view of one FlexRay channel from the bus description. The bus-description
 * constructor fills the channel's message collection from every connector of the ECU that
 * references this channel. Output PDUs become transmitted messages, input PDUs received ones, and
 * monitoring PDUs received monitored ones, added in that order. It then names the channel after
 * its channel letter and gathers all absolutely scheduled timings of the channel into a single
 * frame triggering.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.FlexRay;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using System;
using System.Linq;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
    /// <summary>
    /// Provides access to a custom channel object.
    /// </summary>
    public class BnFlexRayChannel : BnNamedObject, IFlexRayChannel
    {
        /// <summary>
        /// Sets up empty message and frame collections owned by this channel; this name-only form
        /// leaves FrameTriggerings null and IsChannelA false.
        /// </summary>
        public BnFlexRayChannel(object parent, string name)
            : base(name, parent)
        {
            BusMessages = new Messages(this);
            Name = name;
            Frames = new FlexRayFrames(this);
        }
        /// <summary>
        /// Chains to the name-only constructor so the collections exist before InitMembers adds to
        /// them; the empty name is replaced at the end of InitMembers.
        /// </summary>
        public BnFlexRayChannel(object parent, BUSSYSTEMTYPE bussystemtype, VARIATIONTYPE variation, ECUTYPE ecu, CHANNELTYPE1 channeltype1)
            : this(parent, string.Empty)
        {
            InitMembers(bussystemtype, variation, ecu, channeltype1);
        }
        private void InitMembers(BUSSYSTEMTYPE bussystemtype, VARIATIONTYPE variation, ECUTYPE ecu, CHANNELTYPE1 channeltype1)
        {
            #region Setting Direction flag
            // Any channel letter other than A counts as not channel A, so IsChannelA alone tells A
            // apart from the other channel.
            if (channeltype1.FLEXRAYCHANNELNAME == CHANNELTYPEFLEXRAYCHANNELNAME.A)
            {
                this.IsChannelA = true;
            }
            else
            {
                this.IsChannelA = false;
            }
            #endregion
            #region Initializing Messages collection as Output Message
            // Flattens connector, output and included PDU into one sequence of PDU references,
            // keeping only connectors whose channel reference matches this channel's ID.
            foreach (INCLUDEDPDUTYPE2 includedpdutype2 in ecu.CONNECTORS.Where(connector => connector.CHANNELREF.IDREF == channeltype1.ID).SelectMany(connector => connector.OUTPUTS, (connector, output) => new { connector, output }).SelectMany(a => a.output.INCLUDEDPDUS, (a, pdus) => pdus))
            {
                // First throws InvalidOperationException when no PDU in the variation has the
                // referenced ID, so every reference must resolve or construction fails.
                PDUTYPE pdu = variation.ELEMENTS.PDUS.Where(pdu => includedpdutype2.PDUREF.IDREF == pdu.ID).First();
                IMessage message = new FlexRayMessage(this, bussystemtype, variation, ecu, channeltype1, includedpdutype2, pdu, Direction.Tx, MessageType.Normal);
                ((Messages)this.BusMessages).Add(message);
            }
            #endregion
            #region Initializing Messages collection as Input Message
            foreach (INCLUDEDPDUTYPE2 includedpdutype2 in ecu.CONNECTORS.Where(connector => connector.CHANNELREF.IDREF == channeltype1.ID).SelectMany(connector => connector.INPUTS, (connector, input) => new { connector, input }).SelectMany(a => a.input.INCLUDEDPDUS, (a, pdus) => pdus))
            {
                PDUTYPE pdu = variation.ELEMENTS.PDUS.Where(pdu => includedpdutype2.PDUREF.IDREF == pdu.ID).First();
                IMessage message = new FlexRayMessage(this, bussystemtype, variation, ecu, channeltype1, includedpdutype2, pdu, Direction.Rx, MessageType.Normal);
                ((Messages)this.BusMessages).Add(message);
            }
            #endregion
            #region Initializing Messages collection as Monitored Message
            foreach (INCLUDEDPDUTYPE2 includedpdutype2 in ecu.CONNECTORS.Where(connector => connector.CHANNELREF.IDREF == channeltype1.ID).SelectMany(connector => connector.MONITORING, (connector, monitor) => new { connector, monitor }).SelectMany(a => a.monitor.INCLUDEDPDUS, (a, pdus) => pdus))
            {
                PDUTYPE pdu = variation.ELEMENTS.PDUS.Where(pdu => includedpdutype2.PDUREF.IDREF == pdu.ID).First();
                // Monitored PDUs are received as well; only the message type sets them apart from
                // the input PDUs above.
                IMessage message = new FlexRayMessage(this, bussystemtype, variation, ecu, channeltype1, includedpdutype2, pdu, Direction.Rx, MessageType.Monitored);
                ((Messages)this.BusMessages).Add(message);
            }
            #endregion

            // For channel letter A this yields Channel_A; a value with no enum name leaves just
            // Channel_.
            Name = "Channel_" + Enum.GetName(typeof(CHANNELTYPEFLEXRAYCHANNELNAME), channeltype1.FLEXRAYCHANNELNAME);

            FrameTriggerings = new FlexRayFrameTriggerings(this);

            // One triggering holds all timings of the channel; its FrameTimings collection has to
            // be created before the loop adds to it.
            FlexRayFrameTriggering frameTriggering = new FlexRayFrameTriggering(this, string.Empty);

            frameTriggering.FrameTimings = new FlexRayFrameTimings(frameTriggering);
            #region Initializing FlexRayFrameTimings collection
            foreach (ABSOLUTELYSCHEDULEDTIMINGTYPE absolutelyscheduledtimingtype in channeltype1.ABSOLUTELYSCHEDULEDTIMINGS)
            {
                var timing = new FlexRayFrameTiming(this, string.Empty);

                timing.BaseCycle = absolutelyscheduledtimingtype.BASECYCLE;
                timing.CycleRepetition = absolutelyscheduledtimingtype.CYCLEREPETITION;
                timing.ID = absolutelyscheduledtimingtype.ID;
                // SlotId is converted to an int, while base cycle, repetition and ID are copied as
                // given.
                timing.SlotId = Convert.ToInt32(absolutelyscheduledtimingtype.SLOTID);

                frameTriggering.FrameTimings.Add(timing);
            }
            #endregion
            FrameTriggerings.Add(frameTriggering);
        }
        public IMessages BusMessages { get; set; }
        public IFrames Frames { get; set; }
        public bool IsChannelA { get; set; }
        public string ID { get; set; }
        public IFlexRayFrameTriggerings FrameTriggerings { get; set; }
    }

}
