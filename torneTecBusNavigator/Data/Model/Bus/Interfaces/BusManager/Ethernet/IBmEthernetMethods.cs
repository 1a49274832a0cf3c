using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.Ethernet
{
    /// <summary>
    /// A collection of Ethernet method items.
    /// </summary>
    public interface IBmEthernetMethods : IBnNamedCollection<IBmEthernetMethod>
    {
    }
}
