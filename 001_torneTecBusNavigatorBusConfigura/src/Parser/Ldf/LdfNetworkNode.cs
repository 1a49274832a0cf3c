using System;
using System.Collections.Generic;

namespace torneTec.BusNavigator.BusConfigurationDocument.Parser.Ldf
{
    /// <summary>
    /// Master or slave node of a LIN description file with the signals and frames it sends and
    /// receives; the lists start out null until a parser assigns them.
    /// </summary>
    public class LdfNetworkNode
    {
        /// <summary>
        /// Name of the Node
        /// </summary>
        public String Name
        {
            get;
            set;
        }

        /// <summary>
        /// True for the master node, false for a slave
        /// </summary>
        public bool IsMaster
        {
            get;
            set;
        }

        /// <summary>
        /// Signals published by this Node
        /// </summary>
        public List<LdfSignal> SendingSignals
        {
            get;
            set;
        }

        /// <summary>
        /// Signals subscribed by this Node
        /// </summary>
        public List<LdfSignal> ReceivingSignals
        {
            get;
            set;
        }

        /// <summary>
        /// Frames sent by this Node
        /// </summary>
        public List<LdfFrame> SendingFrames
        {
            get;
            set;
        }

        /// <summary>
        /// Frames received by this Node
        /// </summary>
        public List<LdfFrame> ReceivingFrames
        {
            get;
            set;
        }
    }
}
