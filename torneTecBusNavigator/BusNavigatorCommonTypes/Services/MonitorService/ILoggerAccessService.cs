using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Services.MonitorService
{
    /// <summary>
    /// Runs the loggers on the platform.
    /// </summary>
    public interface ILoggerAccessService
    {
        void LoggerActivated(ILogging logger);

        void LoggerDeactivated(ILogging logger);

        /// <summary>
        /// Returns true when the logger runs.
        /// </summary>
        bool LoggerStarted(ILogging logger);

        void LoggerStopped(ILogging logger);
    }
}
