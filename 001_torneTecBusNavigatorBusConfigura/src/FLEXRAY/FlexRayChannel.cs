/*
 * Models one FlexRay channel of the bus configuration document and exposes it to COM automation
 * through IBnChannel. The constructor that takes the ECU and channel elements builds the channel
 * from them. It turns the PDUs of each connector attached to the channel into message objects. It
 * names the channel after its FlexRay channel name. It builds one frame triggering that holds the
 * channel's absolute timings. The COM getters marshal onto an STA thread when needed, and
 * otherwise read the internal properties while an AutomationFlag is held.
 */
using System;
using System.Linq;
using torneTec.BusNavigator.Automation.Internal;
using torneTec.BusNavigator.BusConfigurationDocument.InternalInterfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
	using System.Runtime.InteropServices;
    using torneTec.BusNavigator.Automation;
    using torneTec.BusNavigator.Automation.Internal;

	[ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(Automation.IBnChannel))]
    [ComVisible(true)]
    public class FlexRayChannel : BnNamedObject, Automation.IBnChannel, IFlexRayChannel, IChildInternal
	{
        /// <summary>
        /// Shared by all three COM getters; it decides whether a call must be marshalled and
        /// carries out the marshalled call.
        /// </summary>
        private Common.Automation.STAInvoker m_STAInvoker = new Common.Automation.STAInvoker();

        #region Automation Interface IBnChannel
        Automation.IBnMessages Automation.IBnChannel.BusMessages
		{
			get 
            {
                // When the caller is on the wrong thread, a delegate is bound by name to this same
                // explicit getter and run through the invoker, and its result is returned
                // unchanged. The name string must match the explicit interface member, so renaming
                // the interface or its namespace makes CreateDelegate throw ArgumentException.
                if (m_STAInvoker.InvokeRequired)
                {
                    Common.Automation.STAInvoker.STACallWrapper<Automation.IBnMessages> dg = (Common.Automation.STAInvoker.STACallWrapper<Automation.IBnMessages>)Delegate.CreateDelegate(typeof(Common.Automation.STAInvoker.STACallWrapper<Automation.IBnMessages>), this, "torneTec.BusNavigator.Automation.IBnChannel.get_BusMessages");
                    return m_STAInvoker.Call(dg);
                }
                // The flag exists only while the value is read; the using block disposes it on
                // return and on an exception.
                using (new Common.Automation.AutomationFlag(true))
                {
                    // The internal message collection must also implement the automation
                    // IBnMessages interface, or this cast throws InvalidCastException.
                    return (Automation.IBnMessages)BusMessages;
                }
            }
		}

        object Automation.IBnChannel.Parent
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    Common.Automation.STAInvoker.STACallWrapper<object> dg = (Common.Automation.STAInvoker.STACallWrapper<object>)Delegate.CreateDelegate(typeof(Common.Automation.STAInvoker.STACallWrapper<object>), this, "torneTec.BusNavigator.Automation.IBnChannel.get_Parent");
                    return m_STAInvoker.Call(dg);
                }
                using (new Common.Automation.AutomationFlag(true))
                {
                    return ((Automation.Internal.IBnObject)this).Parent;
                }
            }
        }

        string Automation.IBnChannel.Name
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    Common.Automation.STAInvoker.STACallWrapper<string> dg = (Common.Automation.STAInvoker.STACallWrapper<string>)Delegate.CreateDelegate(typeof(Common.Automation.STAInvoker.STACallWrapper<string>), this, "torneTec.BusNavigator.Automation.IBnChannel.get_Name");
                    return m_STAInvoker.Call(dg);
                }
                using (new Common.Automation.AutomationFlag(true))
                {
                    return ((Automation.Internal.IBnNamedObject)this).Name;
                }
            }
        }

        #endregion

        /// <summary>
        /// The base receives the name and parent, and both are assigned again here. The message
        /// collection must exist before InitMembers adds to it, and Frames is created only in this
        /// constructor.
        /// </summary>
        public FlexRayChannel(object parent, string name) : base(name, parent)
		{
			this.Parent = parent;
            this.BusMessages = new Messages(this);
			this.Name = name;
            this.Frames = new FlexRayFrames(this);
		}

        /// <summary>
        /// Chains with an empty name, which InitMembers replaces with the name built from
        /// channeltype1.
        /// </summary>
        public FlexRayChannel(object parent, BUSSYSTEMTYPE bussystemtype, VARIATIONTYPE variation, ECUTYPE ecu, CHANNELTYPE1 channeltype1)
            : this(parent, string.Empty)
        {
            InitMembers(bussystemtype, variation, ecu, channeltype1);
        }

        /// <summary>
        /// Only connectors whose channel reference IDREF equals channeltype1.ID take part. Their
        /// outputs become Tx messages, their inputs Rx messages, and their monitoring entries Rx
        /// messages of type Monitored, added in that order. A PDU listed under both an output and a
        /// monitoring entry therefore yields two messages.
        /// </summary>
        private void InitMembers(BUSSYSTEMTYPE bussystemtype, VARIATIONTYPE variation, ECUTYPE ecu, CHANNELTYPE1 channeltype1)
        {
            // Flattens the included PDUs of every output of every matching connector; a connector
            // with no outputs contributes nothing.
            foreach (INCLUDEDPDUTYPE pdus in ecu.CONNECTORS.Where(connector => connector.CHANNELREF.IDREF == channeltype1.ID).SelectMany(connector => connector.OUTPUTS, (connector, output) => new { connector, output }).SelectMany(a => a.output.INCLUDEDPDUS, (a, pdus) => pdus))
            {
                // Throws InvalidCastException if an included PDU is not the INCLUDEDPDUTYPE2
                // variant.
                INCLUDEDPDUTYPE2 includedpdutype2 = (INCLUDEDPDUTYPE2)pdus;
                // The PDU definition is looked up by ID in the variation; First throws
                // InvalidOperationException when no PDU has that ID, which aborts construction.
                PDUTYPE pduType = variation.ELEMENTS.PDUS.Where(pdu => includedpdutype2.PDUREF.IDREF == pdu.ID).First();
                Data.Model.Bus.Interfaces.IMessage item = new FlexRayMessage(this, bussystemtype, variation, ecu, channeltype1, includedpdutype2, pduType, Data.Model.Bus.Enums.Direction.Tx, Data.Model.Bus.Enums.MessageType.Normal);
                ((Messages)this.BusMessages).Add(item);
            }
            foreach (INCLUDEDPDUTYPE pdus in ecu.CONNECTORS.Where(connector => connector.CHANNELREF.IDREF == channeltype1.ID).SelectMany(connector => connector.INPUTS, (connector, input) => new { connector, input }).SelectMany(a => a.input.INCLUDEDPDUS, (a, pdus) => pdus))
            {
                INCLUDEDPDUTYPE2 includedpdutype2 = (INCLUDEDPDUTYPE2)pdus;
                PDUTYPE pduType = variation.ELEMENTS.PDUS.Where(pdu => includedpdutype2.PDUREF.IDREF == pdu.ID).First();
                Data.Model.Bus.Interfaces.IMessage item = new FlexRayMessage(this, bussystemtype, variation, ecu, channeltype1, includedpdutype2, pduType, Data.Model.Bus.Enums.Direction.Rx, Data.Model.Bus.Enums.MessageType.Normal);
                ((Messages)this.BusMessages).Add(item);
            }
            // Monitoring entries are also received, so they share Direction.Rx and are told apart
            // only by MessageType.Monitored.
            foreach(INCLUDEDPDUTYPE pdus in ecu.CONNECTORS.Where(connector => connector.CHANNELREF.IDREF == channeltype1.ID).SelectMany(connector => connector.MONITORING, (connector, monitor) => new { connector, monitor }).SelectMany(a => a.monitor.INCLUDEDPDUS, (a, pdus) => pdus))
            {
                INCLUDEDPDUTYPE2 includedpdutype2 = (INCLUDEDPDUTYPE2)pdus;
			    PDUTYPE pduType = variation.ELEMENTS.PDUS.Where(pdu => includedpdutype2.PDUREF.IDREF == pdu.ID).First();
                Data.Model.Bus.Interfaces.IMessage item = new FlexRayMessage(this, bussystemtype, variation, ecu, channeltype1, includedpdutype2, pduType, Data.Model.Bus.Enums.Direction.Rx, Data.Model.Bus.Enums.MessageType.Monitored);
                ((Messages)this.BusMessages).Add(item);
            }
            // The member name of the channel name enum is read, giving
            // for example "Channel_" plus that member name.
            this.Name = "Channel_" + Enum.GetName(typeof(CHANNELTYPEFLEXRAYCHANNELNAME), channeltype1.FLEXRAYCHANNELNAME);

            // A single unnamed triggering collects every absolute timing of the channel; when
            // there are no timings it is still added, empty.
            FrameTriggerings = new FlexRayFrameTriggerings(this);
            FlexRayFrameTriggering frameTriggering = new FlexRayFrameTriggering(this, string.Empty);
            frameTriggering.FrameTimings = new FlexRayFrameTimings(frameTriggering);
            foreach (ABSOLUTELYSCHEDULEDTIMINGTYPE absoluteTiming in channeltype1.ABSOLUTELYSCHEDULEDTIMINGS)
            {
                // Each timing gets the channel, not the triggering, as its parent.
                FlexRayFrameTiming frametiming = new FlexRayFrameTiming(this, string.Empty);
                frametiming.BaseCycle = absoluteTiming.BASECYCLE;
                frametiming.CycleRepetition = absoluteTiming.CYCLEREPETITION;
                frametiming.ID = absoluteTiming.ID;
                // Convert.ToInt32 throws if SLOTID is not a number or lies outside the int range.
                frametiming.SlotId = Convert.ToInt32(absoluteTiming.SLOTID);

                frameTriggering.FrameTimings.Add(frametiming);
            }
            this.FrameTriggerings.Add(frameTriggering);
        }

        #region Automation Interface IFlexRayChannel
        /// <summary>
        /// Holds the Messages instance created by the constructor. InitMembers casts it back to
        /// Messages and the COM BusMessages getter casts it to the automation interface, so any
        /// replacement must satisfy both casts.
        /// </summary>
        public Automation.Internal.IBnMessages BusMessages
        {
            get;
            set;
        }

        public Automation.Internal.IBnFlexRayFrames Frames
        {
            get;
            set;
        }

        /// <summary>
        /// Not assigned anywhere in this class, like ID below; it stays false unless a caller sets
        /// it.
        /// </summary>
        public bool IsChannelA
        {
            get;
            set;
        }

        public string ID
        {
            get;
            set;
        }

        public Automation.Internal.IBnFlexRayFrameTriggerings FrameTriggerings
        {
            get;
            set;
        }

        #endregion
    }
}
