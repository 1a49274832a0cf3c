using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// A collection of base gateway items.
    /// </summary>
    public interface IBmFrameGateways : IBnNamedCollection<IBaseGateway>
    {
    }
}
