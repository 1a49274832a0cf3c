using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.Ethernet
{
    /// <summary>
    /// Ethernet event of the bus manager model.
    /// </summary>
    public interface IBmEthernetEvent : IBnNamedObject
    {
    }
}
