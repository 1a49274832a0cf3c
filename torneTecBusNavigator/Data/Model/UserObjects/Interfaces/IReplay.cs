using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// Replay of the bus model.
    /// </summary>
    public interface IReplay : IUserObject, IBnUniqueIdentifier
    {
    }
}
