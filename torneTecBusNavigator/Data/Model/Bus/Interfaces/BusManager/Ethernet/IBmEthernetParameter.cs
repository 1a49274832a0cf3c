using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.Ethernet
{
    /// <summary>
    /// Ethernet parameter of the bus manager model.
    /// </summary>
    public interface IBmEthernetParameter : IBnNamedObject
    {
    }
}
