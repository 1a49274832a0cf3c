using System;
using System.Collections.Generic;

namespace torneTec.BusNavigator.BusConfigurationDocument.Parser.Ldf
{
    /// <summary>
    /// One frame read from a LIN description file; the list properties start out null until a
    /// parser assigns them.
    /// </summary>
    public class LdfFrame
    {
        /// <summary>
        /// Id of the Frame
        /// </summary>
        public Int32 Id
        {
            get;
            set;
        }

        /// <summary>
        /// Name of the Frame
        /// </summary>
        public String Name
        {
            get;
            set;
        }

        /// <summary>
        /// List of Nodes that are sending signals in this Frame
        /// </summary>
        public List<LdfNetworkNode> SenderNodes
        {
            // A frame may name several senders, so the parser keeps a list here rather than a
            // single node.
            get;
            set;
        }
           
        /// <summary>
        /// List of Nodes that are receiving signals in this Frame
        /// </summary>
        public List<LdfNetworkNode> ReceivingNodes
        {
            // Receivers are kept apart from senders so that either side can be looked up on its
            // own.
            get;
            set;
        }

        /// <summary>
        /// Length of Frame als number of Byte
        /// </summary>
        public Int32 ByteLength
        {
            // Payload size counted in bytes, not bits.
            get;
            set;
        }

        /// <summary>
        /// List of Frame Signals
        /// </summary>
        public List<LdfSignal> Signals
        {
            get;
            set;
        }
       
        /// <summary>
        /// Frame Type
        /// </summary>
        public LINFrameType FrameType
        {
            // The values of this property come from LINFrameType, which lists Unconditional,
            // Sporadic, EventTriggered and Diagnostic.
            get;
            set;
        }

        /// <summary>
        /// List of associated Frames
        /// </summary>
        public List<LdfFrame> AssociatedFrames
        {
            // Lets one frame refer to other frames it is associated with, for example the frames
            // grouped under a sporadic or event-triggered frame.
            get;
            set;
        }

        /// <summary>
        /// Associated Schedule
        /// </summary>
        public LdfSchedule LdfSchedule
        {
            get;
            set;
        }
    }
}
