using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// User object of the bus model.
    /// </summary>
    public interface IUserObject : IBnNamedObject
    {
        ProtocolType ProtocolType { get; }
    }
}
