using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.Ethernet
{
    /// <summary>
    /// Sockets of the bus model.
    /// </summary>
    public interface ISockets : IBnNamedCollection<ISocket>
    {
    }
}
