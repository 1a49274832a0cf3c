using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.Ethernet
{
    /// <summary>
    /// Ethernet global time domain of the bus manager model.
    /// </summary>
    public interface IBmEthernetGlobalTimeDomain : IBnNamedObject
    {
    }
}
