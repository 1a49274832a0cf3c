using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// Monitoring filter of the bus model.
    /// </summary>
    public interface IMonitoringFilter : IUserObject, IBnUniqueIdentifier
    {
    }
}
