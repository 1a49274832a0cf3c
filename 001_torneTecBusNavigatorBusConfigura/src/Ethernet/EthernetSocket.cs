/*
 * Named socket that owns a nested collection of child sockets and a collection of bus messages,
 * both parented to this socket, so sockets can form a tree. The constructor does not set
 * SocketType or SocketSettings, so they start as the enum default and null.
 */
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Ethernet;

namespace torneTec.BusNavigator.BusConfigurationDocument.Ethernet
{
    public class EthernetSocket : BnNamedObject,
                                   ISocket
    {
        #region constructors

        public EthernetSocket(string name, object parent)
          : base(name, parent)
        {
            // Each socket gets its own empty child collection, so a new socket always has non-null
            // Sockets and BusMessages.
            Sockets = new EthernetSockets(this);
            BusMessages = new Messages(this);
        }

    #endregion constructors

    #region properties
    public ISockets Sockets
    {
      get; set;
    }

    public IMessages BusMessages
    {
      get; set;
    }

    public SocketType SocketType
    {
      get; set;
    }

    public ISocketSettings SocketSettings
    {
      get; set;
    }

    #endregion properties
  }
}
