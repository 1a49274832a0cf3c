/*
 * Named collection of ISocket items owned by the given parent; all of its storage and lookup
 * behaviour comes from BnNamedCollection.
 */
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Ethernet;

namespace torneTec.BusNavigator.BusConfigurationDocument.Ethernet
{
  public class EthernetSockets : BnNamedCollection<ISocket>,
                                 ISockets
  {
    #region constructors

    public EthernetSockets(object parent)
      : base(parent)
    {
    }

    #endregion constructors
  }
}
