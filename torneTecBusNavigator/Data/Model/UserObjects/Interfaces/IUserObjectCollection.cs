using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// A collection of user objects (monitors, filters, loggers or replays) of a hardware or controller.
    /// </summary>
    public interface IUserObjectCollection<T> : IBnNamedCollection<T>
    {
    }
}
