/*
 * Network node model for AUTOSAR LIN buses: a named object holding its channels, master flag,
 * variable info and node index.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument.LIN
{
    public class LINArNetworkNode : BnNamedObject, INetworkNode, IBnNamedObject
    {
        /// <summary>
        /// Only name and parent reach the base; every property starts at its default (null, false,
        /// 0) until set.
        /// </summary>
        public LINArNetworkNode(string name, object parent) : base(name, parent)
        {}

        public IChannels Channels { get; set; }

        public bool IsMaster { get; set; }

        public INetworkNodeVariableInfo VariableInfo { get; set; }

        public int NetworkNodeIndex { get; set; }
    }
}
