using torneTec.BusNavigator.BusNavigatorCommonTypes.Services;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument.ServiceImplementations
{
    /// <summary>
    /// Grants operations on user objects; removing a monitor that is monitoring or a logger that is
    /// logging is refused.
    /// </summary>
    public class OperationRequestService : IOperationRequestService
    {
        public bool RequestOperation(object userObject, Feature feature, BusType busType, UserObjectOperation operation, bool initial = false)
        {
            if (operation == UserObjectOperation.Remove)
            {
                return !((userObject as IMonitor)?.IsMonitoring ?? false) && !((userObject as ILogging)?.IsLoggingRunning ?? false);
            }
            return true;
        }
    }
}
