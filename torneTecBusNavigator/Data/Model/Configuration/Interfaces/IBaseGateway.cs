using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Configuration.Interfaces
{
    /// <summary>
    /// Base gateway of the bus model.
    /// </summary>
    public interface IBaseGateway : IBnNamedObject
    {
    }
}
