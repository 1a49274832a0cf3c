using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.Ethernet
{
    /// <summary>
    /// Bm ethernet parameters of the bus model.
    /// </summary>
    public interface IBmEthernetParameters : IBnNamedCollection<IBmEthernetParameter>
    {
    }
}
