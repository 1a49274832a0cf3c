using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Bm network node of the bus model.
    /// </summary>
    public interface IBmNetworkNode : IBnNamedObject
    {
    }
}
