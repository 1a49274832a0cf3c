using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This is a container class for dSPAVE bus system network node collection
    /// </summary>
    public class BusSystemNetworkNodes
    {
        #region Properties
        List<BusSystemNetworkNode> networkNodeList = new List<BusSystemNetworkNode>();
        /// <summary>
        /// Gets or sets the list of Network Nodes
        /// </summary>
        [XmlElement("NetworkNode")]
        public List<BusSystemNetworkNode> NetworkNodeList
        {
            get
            {
                return networkNodeList;
            }
            set
            {
                // Null is ignored so the node list is never null.
                if (value == null)
                {
                    return;
                }
                networkNodeList = value;
            }
        }

        string type = "TRCFeature";
        /// <summary>
        /// Gets or sets the type for the network node
        /// </summary>
        [XmlAttribute("Type")]
        public string Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }
        #endregion
        /// <summary>
        /// The indexer returns the networknode object from the store.
        /// </summary>
        /// <param name="name">The name of the networknode object.</param>
        /// <returns>The networknode Object by given name.</returns>
        public BusSystemNetworkNode this[string name]
        {
            get
            {
                BusSystemNetworkNode node = null;
                if ((networkNodeList != null) && (networkNodeList.Count > 0))
                {
                    foreach (BusSystemNetworkNode tempNode in networkNodeList)
                    {
                        // Case-insensitive; returns null for an empty list or no match. The first
                        // node with that name wins if names repeat.
                        if (string.Compare(tempNode.Name, name, true) == 0)
                        {
                            node = tempNode;
                            break;
                        }
                    }
                }
                return node;
            }
        }
    }
}
