using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// Gateways of the bus model.
    /// </summary>
    public interface IGateways : IBnNamedCollection<IBaseGateway>
    {
    }
}
