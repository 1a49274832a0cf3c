using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Bm frame gateways of the bus model.
    /// </summary>
    public interface IBmFrameGateways : IBnNamedCollection<IBaseGateway>
    {
    }
}
