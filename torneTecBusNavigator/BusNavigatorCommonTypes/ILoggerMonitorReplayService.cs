using torneTec.BusNavigator.BusNavigatorCommonTypes.Services.MonitorService;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services.MonitorService.FeatureValidator;
using torneTec.BusNavigator.Data.Model.Bus.Enums;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes
{
    /// <summary>
    /// The host's side of the loggers, monitors and replays: runs them and learns of their
    /// creation and removal.
    /// </summary>
    public interface ILoggerMonitorReplayService
    {
        IMonitorAccessService MonitorAccessService { get; }

        ILoggerAccessService LoggerAccessService { get; }

        /// <summary>
        /// Gives the checks whether a feature can be used with the current platform.
        /// </summary>
        IFeatureValidatorFactory GetFeatureValidatorFactory();

        /// <summary>
        /// A user object of the given kind was added to the configuration.
        /// </summary>
        void UserObjectAdded(object userObject, UserObject userObjectType);

        /// <summary>
        /// A user object of the given kind is being removed from the configuration.
        /// </summary>
        void UserObjectRemoved(object userObject, UserObject userObjectType);

        /// <summary>
        /// Takes the view settings of the monitor (old automation interface) back from its view.
        /// </summary>
        void ResyncFromControl(object monitor);
    }
}
