using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.Ethernet
{
    /// <summary>
    /// A collection of Ethernet event items.
    /// </summary>
    public interface IBmEthernetEvents : IBnNamedCollection<IBmEthernetEvent>
    {
    }
}
