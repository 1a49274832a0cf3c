using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// Logging of the bus model.
    /// </summary>
    public interface ILogging : IUserObject, IBnUniqueIdentifier
    {
    }
}
