/*
 * Adds no members; construction passes name and parent straight to NetworkNode.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.CAN
{
  public class CANArNetworkNode : NetworkNode
  {
    public CANArNetworkNode(string name, object parent)
      : base(name, parent)
    {
    }
  }
}
