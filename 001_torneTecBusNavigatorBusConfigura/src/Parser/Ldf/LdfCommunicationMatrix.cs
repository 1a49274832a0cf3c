using System;
using System.Collections.Generic;

namespace torneTec.BusNavigator.BusConfigurationDocument.Parser.Ldf
{
    /// <summary>
    /// Content of one LIN description file: header, nodes, signals, frames and codings. Built by
    /// LdfReader; the lists start out null until it assigns them.
    /// </summary>
    public class LdfCommunicationMatrix
    {
        /// <summary>
        /// Name of the Matrix, the file name without extension
        /// </summary>
        public String Name
        {
            get;
            set;
        }

        /// <summary>
        /// File name of the LDF, without directory
        /// </summary>
        public String LdfFile
        {
            get;
            set;
        }

        /// <summary>
        /// Channel name of the file, appended to every node, signal, frame and coding name
        /// </summary>
        public String ChannelPostfix
        {
            get;
            set;
        }

        /// <summary>
        /// LIN protocol version of the file
        /// </summary>
        public LINProtocolVersion ProtcolVersion
        {
            get;
            set;
        }

        /// <summary>
        /// LDF language version, as written in the file
        /// </summary>
        public String LangVersion
        {
            get;
            set;
        }

        /// <summary>
        /// Baud rate in Unit
        /// </summary>
        public double Speed
        {
            get;
            set;
        }

        /// <summary>
        /// Unit of Speed, kbps
        /// </summary>
        public String Unit
        {
            get;
            set;
        }

        /// <summary>
        /// Master and slave Nodes
        /// </summary>
        public List<LdfNetworkNode> NetworkNodes
        {
            get;
            set;
        }

        /// <summary>
        /// Signals and diagnostic Signals
        /// </summary>
        public List<LdfSignal> Signals
        {
            get;
            set;
        }

        /// <summary>
        /// Unconditional, event triggered and diagnostic Frames
        /// </summary>
        public List<LdfFrame> Frames
        {
            get;
            set;
        }

        /// <summary>
        /// Signal encoding types
        /// </summary>
        public List<LdfCoding> Codings
        {
            get;
            set;
        }
    }
}
