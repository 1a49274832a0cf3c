using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// A collection of base gateway items.
    /// </summary>
    public interface IGateways : IBnNamedCollection<IBaseGateway>
    {
    }
}
