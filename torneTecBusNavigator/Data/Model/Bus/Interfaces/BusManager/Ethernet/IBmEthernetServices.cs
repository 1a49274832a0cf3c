using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.Ethernet
{
    /// <summary>
    /// Bm ethernet services of the bus model.
    /// </summary>
    public interface IBmEthernetServices : IBnNamedCollection<IBmEthernetService>
    {
    }
}
