using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Network node of the bus manager model.
    /// </summary>
    public interface IBmNetworkNode : IBnNamedObject
    {
    }
}
