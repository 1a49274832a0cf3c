using System;

using System.Runtime.InteropServices;

using torneTec.BusNavigator.Data.Model.Base;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// An object that represents an LIN Network node in the bus model
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class LINNetworkNode : BnObject, INetworkNode
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent"></param>
        public LINNetworkNode(object parent) : base(parent)
        {
            // Channels is created before anything else so that Init can cast it to the concrete
            // Channels type and add the single LIN channel.
            Channels = new Channels(this);
            Name = string.Empty;
            IsMaster = false;
            NetworkNodeIndex = 0;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="networkNodeDetails"></param>
        /// <param name="parent"></param>
        public LINNetworkNode(object parent, BusSystemNetworkNode networkNodeDetails) : this(parent)
        {
            // Init runs after the parameterless constructor, so its values replace the defaults
            // set there.
            Init(networkNodeDetails);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Initialize LIN Network Node
        /// </summary>
        /// <param name="networkNodeDetails"></param>
        private void Init(BusSystemNetworkNode networkNodeDetails)
        {
            ((Channels)Channels).Add(new LINChannel(this, networkNodeDetails.LPDUs) { ID = "1" });
            Name = networkNodeDetails.Name;
            IsMaster = networkNodeDetails.IsMaster;
            // A node built from bus details always starts at index -1, unlike the default of 0
            // from the parameterless constructor.
            NetworkNodeIndex = -1;
            // The variable info keeps the raw node details and builds the enable variable only
            // when it is first read.
            VariableInfo = new LINNetworkNodeVariableInfo(networkNodeDetails, this);
        }

        #endregion

        #region INetworkNode Members

        /// <summary>
        /// Channels of a LIN network node
        /// </summary>
        public IChannels Channels { get; set; }

        /// <summary>
        /// NetWorkNode name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Is Master node
        /// </summary>
        public bool IsMaster { get; set; }

        /// <summary>
        /// Network Node Index in the neighbour node list of the master node
        /// </summary>
        public int NetworkNodeIndex { get; set; }

        /// <summary>
        /// Variable Info 
        /// </summary>
        public torneTec.BusNavigator.Data.Model.Features.Interfaces.INetworkNodeVariableInfo VariableInfo { get; set; }

        #endregion
    }
}
