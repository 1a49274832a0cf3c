using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// A user object: monitor, logger, filter or replay.
    /// </summary>
    public interface IUserObject : IBnUniqueNamedObject
    {
        /// <summary>
        /// Gets the bus type.
        /// </summary>
        ProtocolType ProtocolType { get; }
    }
}
