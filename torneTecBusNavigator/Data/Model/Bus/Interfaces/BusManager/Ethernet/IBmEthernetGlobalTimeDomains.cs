using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.Ethernet
{
    /// <summary>
    /// A collection of Ethernet global time domain items.
    /// </summary>
    public interface IBmEthernetGlobalTimeDomains : IBnNamedCollection<IBmEthernetGlobalTimeDomain>
    {
    }
}
