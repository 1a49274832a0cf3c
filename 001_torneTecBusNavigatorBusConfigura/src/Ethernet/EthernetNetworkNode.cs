/*
 * Ethernet network node type with no members of its own; it passes its name and parent to
 * NetworkNode so the object also satisfies IEthernetNetworkNode.
 */
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Ethernet;

namespace torneTec.BusNavigator.BusConfigurationDocument.Ethernet
{
  public class EthernetNetworkNode : NetworkNode,
                                     IEthernetNetworkNode
  {
    #region constructors

    public EthernetNetworkNode(string name,
                               object parent)
      : base(name, parent)
    {
    }

    #endregion constructors
  }
}
