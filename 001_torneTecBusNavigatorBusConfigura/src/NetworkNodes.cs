using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using System.Runtime.InteropServices;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Collection class for storing NetworkNode objects.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class NetworkNodes : BnNamedCollection<INetworkNode>, INetworkNodes, Automation.Internal.IBnNetworkNodes
    {
        /// <summary>
        /// Ctor NetworkNodes
        /// </summary>
        /// <param name="parent">Parent object</param>
        public NetworkNodes(object parent) : base(parent)
        {
        }

        /// <summary>
        /// Finds the network mode with the given name in the network node collection.
        /// </summary>
        /// <param name="networkNodeName">Name of the network node to find.</param>
        /// <returns>The network node in the collection with the given name. Otherwise null.</returns>
        public INetworkNode Find(string networkNodeName)
        {
            INetworkNode foundNetworkNode = null;
            // Null or empty names return null without scanning, so nodes with an empty name can
            // never be found here.
            if (!(string.IsNullOrEmpty(networkNodeName)))
            {
                foreach (INetworkNode networkNode in this)
                {
                    // Ordinal, case-sensitive match; with duplicate names the first node in
                    // collection order wins.
                    if (networkNode.Name == networkNodeName)
                    {
                        foundNetworkNode = networkNode;
                        break;
                    }
                }
            }

            return foundNetworkNode;
        }
    }
}
