using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.Ethernet
{
    /// <summary>
    /// Bm ethernet service of the bus model.
    /// </summary>
    public interface IBmEthernetService : IBnNamedObject
    {
    }
}
