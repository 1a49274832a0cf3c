using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.Ethernet
{
    /// <summary>
    /// Bm ethernet event groups of the bus model.
    /// </summary>
    public interface IBmEthernetEventGroups : IBnNamedCollection<IBmEthernetEventGroup>
    {
    }
}
