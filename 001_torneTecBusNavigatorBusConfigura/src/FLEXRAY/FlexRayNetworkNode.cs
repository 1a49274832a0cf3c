using torneTec.BusNavigator.Data.Model.Base;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
    /// <summary>
    /// Represents a FlexRay network node.
    /// </summary>
    /// <seealso cref="BnNamedObject" />
    /// <seealso cref="INetworkNode" />
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class FlexRayNetworkNode : BnNamedObject, INetworkNode
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FlexRayNetworkNode"/> class.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        /// <param name="name">The name.</param>
        public FlexRayNetworkNode(object parent, string name) : base(name, parent)
        {
            // A node made through this constructor has no channels until InitMembers fills them.
            // NetworkNodeIndex -1 means no index has been assigned.
            this.Channels = new Channels(this);

            this.IsMaster = false;
            this.NetworkNodeIndex = -1;
            this.VariableInfo = null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FlexRayNetworkNode" /> class.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        /// <param name="bussystemtype">BUSSYSTEM-TYPE information.</param>
        /// <param name="variation">VARIATION-TYPE information.</param>
        /// <param name="ecu">ECU information.</param>
        public FlexRayNetworkNode(object parent, BUSSYSTEMTYPE bussystemtype, VARIATIONTYPE variation, ECUTYPE ecu)
            : this(parent, string.Empty)
        {
            this.InitMembers(bussystemtype, variation, ecu);
        }

        private void InitMembers(BUSSYSTEMTYPE bussystemtype, VARIATIONTYPE variation, ECUTYPE ecu)
        {
            // Groups the ECU's connectors by channel reference, so a channel used by several
            // connectors yields one channel object. The Select and Distinct calls do not change
            // the result.
            IGrouping<String, CONNECTORTYPE>[] grpChannels = ecu.CONNECTORS
                .Select(connector => connector)
                .GroupBy(connector => connector.CHANNELREF.IDREF)
                .Distinct()
                .ToArray();

            foreach (var channel in grpChannels)
            {
                // ElementAt(0) throws when no channel in the variation has the key. The cast to
                // CHANNELTYPE1 throws InvalidCastException when the matched element is another
                // CHANNELTYPE subtype.
                IEnumerable<CHANNELTYPE> channeltypeSet = variation.ELEMENTS.CHANNELS.Where(c => c.ID == channel.Key);
                IChannel channelrefvalue = new BnFlexRayChannel(this, bussystemtype, variation, ecu, (CHANNELTYPE1)channeltypeSet.ElementAt(0));
                (this.Channels as Channels).Add(channelrefvalue);
            }

            // The node takes the ECU's short name after its channels are built; channel
            // construction sees an empty node name.
            this.Name = ecu.SHORTNAME;
        }

        /// <summary>
        /// Gets or sets the channels.
        /// </summary>
        public IChannels Channels { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is master.
        /// </summary>
        public bool IsMaster { get; set; }

        /// <summary>
        /// Gets or sets the index of the network node.
        /// </summary>
        public int NetworkNodeIndex { get; set; }

        /// <summary>
        /// Gets or sets configuration-dependent variable information at the level of a FlexRay network node.
        /// </summary>
        public INetworkNodeVariableInfo VariableInfo { get; set; }
    }
}
