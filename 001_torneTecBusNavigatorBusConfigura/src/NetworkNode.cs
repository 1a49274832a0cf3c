using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Class for storing NetworkNode.
    /// </summary>
    public class NetworkNode : BnNamedObject, INetworkNode
    {
        /// <summary>
        /// Ctor NetworkNode.
        /// </summary>
        /// <param name="name">Name of NetworkNode</param>
        /// <param name="parent">Parent object</param>
        public NetworkNode(string name, object parent) : base(name, parent)
        {
            // A new node starts as master with index -1, which marks it as not yet numbered.
            IsMaster = true;
            // -1 means no consecutive index has been assigned; code reading the index has to treat
            // negative values as unassigned.
            NetworkNodeIndex = -1;
            // Channels is created with this node as parent, so it is never null right after
            // construction.
            this.Channels = new Channels(this);
        }

        /// <summary>
        /// Gets/sets if a NetworkNode is master or slave.
        /// </summary>
        public bool IsMaster { get; set; }

        /// <summary>
        /// Gets/sets the containing <see cref="IChannel"/> objects.
        /// </summary>
        public IChannels Channels { get; set; }

        /// <summary>
        /// Gets/sets the variable information on the NetworkNode.
        /// </summary>
        public INetworkNodeVariableInfo VariableInfo { get; set; }

        /// <summary>
        /// Gets/sets the consecutive network node index according to feature support (DEXCANFD X10 docs: CAN status monitor network node column).
        /// </summary>
        public int NetworkNodeIndex { get; set; }
    }
}
