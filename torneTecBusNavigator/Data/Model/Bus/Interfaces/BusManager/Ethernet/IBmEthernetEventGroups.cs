using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.Ethernet
{
    /// <summary>
    /// A collection of Ethernet event group items.
    /// </summary>
    public interface IBmEthernetEventGroups : IBnNamedCollection<IBmEthernetEventGroup>
    {
    }
}
