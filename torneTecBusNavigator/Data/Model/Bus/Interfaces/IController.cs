using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// Controller of the bus model.
    /// </summary>
    public interface IController : IBnNamedObject
    {
    }
}
