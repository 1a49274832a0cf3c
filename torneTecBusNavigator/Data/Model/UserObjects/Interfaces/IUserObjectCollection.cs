using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// A collection of user objects (monitors, filters, loggers or replays) of a hardware or controller.
    /// </summary>
    public interface IUserObjectCollection<T> : IBnNamedCollection<T>
    {
        /// <summary>
        /// Creates a user object of the given protocol, adds it when permitted and returns it (null when refused).
        /// </summary>
        T Add(ProtocolType protocolType);

        /// <summary>
        /// Removes every user object without asking for permission or confirmation.
        /// </summary>
        void SilentClear();

        /// <summary>
        /// Removes the user object without asking for permission or confirmation.
        /// </summary>
        void SilentRemove(T obj);
    }
}
