using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.Ethernet
{
    /// <summary>
    /// Ethernet service of the bus manager model.
    /// </summary>
    public interface IBmEthernetService : IBnNamedObject
    {
    }
}
