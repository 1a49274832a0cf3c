using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Configuration.Interfaces
{
    /// <summary>
    /// Base gateways of the bus model.
    /// </summary>
    public interface IBaseGateways : IBnNamedCollection<IBaseGateway>
    {
    }
}
