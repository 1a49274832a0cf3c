using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.Ethernet
{
    /// <summary>
    /// A collection of socket items.
    /// </summary>
    public interface ISockets : IBnNamedCollection<ISocket>
    {
    }
}
