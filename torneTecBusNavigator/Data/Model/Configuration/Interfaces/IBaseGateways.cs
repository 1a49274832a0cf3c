using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Configuration.Interfaces
{
    /// <summary>
    /// A collection of base gateway items.
    /// </summary>
    public interface IBaseGateways : IBnNamedCollection<IBaseGateway>
    {
    }
}
