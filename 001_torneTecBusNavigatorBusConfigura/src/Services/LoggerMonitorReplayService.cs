// Stand-in for the real-time capture on the hardware (monitoring, logging, replay access): a plain
// stand-in that records starts, stops and activations (trace output) and grants them; at a start
// it reads the monitoring spec that the capture would be set up with and records it too.
using System.Diagnostics;
using System.Linq;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.LogFile.LogFileSuccessInfo;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services.MonitorService;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services.MonitorService.FeatureValidator;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services.MonitorService.FeatureValidator.Interfaces;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.Services.ErrorService;

namespace torneTec.BusNavigator.BusConfigurationDocument.ServiceImplementations
{
    /// <summary>
    /// The class implements the access, factory and validator interfaces itself, so the properties
    /// and methods that hand them out return this same instance. Each notification writes one trace
    /// line, and the start and feature checks report success.
    /// </summary>
    public class LoggerMonitorReplayService : ILoggerMonitorReplayService, IMonitorAccessService, ILoggerAccessService, IFeatureValidatorFactory, IBusStatisticValidator
    {
        public IMonitorAccessService MonitorAccessService => this;

        public ILoggerAccessService LoggerAccessService => this;

        public IFeatureValidatorFactory GetFeatureValidatorFactory() => this;

        /// <summary>
        /// The logger argument does not select anything; every logger gets this instance.
        /// </summary>
        public IBusStatisticValidator GetBusStatisticValidator(ILogging logger) => this;

        /// <summary>
        /// There is never an error, so callers always see the feature as available.
        /// </summary>
        public bool IsBusStatisticFeatureAvailable(out IErrorMessage error)
        {
            error = null;
            return true;
        }

        /// <summary>
        /// The trace line carries the object only; the user object type is not written.
        /// </summary>
        public void UserObjectAdded(object userObject, UserObject userObjectType) => Record("UserObjectAdded", userObject);

        public void UserObjectRemoved(object userObject, UserObject userObjectType) => Record("UserObjectRemoved", userObject);

        /// <summary>
        /// If the argument's static type is IMonitor, overload resolution picks the IMonitor
        /// overload below; any other object comes here. Both write the same line.
        /// </summary>
        public void ResyncFromControl(object monitor) => Record("ResyncFromControl", monitor);

        /// <summary>
        /// Reads the id straight from the hardware, so a null hardware throws
        /// NullReferenceException.
        /// </summary>
        public int GetMonitoringTaskId(IHardware hardware, BusType busType) => hardware.MonitoringHostServiceId;

        public void HighlightMonitoringView(IMonitor monitor) => Record("HighlightMonitoringView", monitor);

        public void LoadMonitoringData(IMonitor monitor, string logFileFullPath, int sectionIndex) => Record("LoadMonitoringData", monitor, logFileFullPath);

        /// <summary>
        /// Only the call is recorded; useSyncTime and exportBusStatistics do not change the empty
        /// result.
        /// </summary>
        public LogFileSuccessInfo SaveMonitoringData(IMonitor monitor, string logFileFullPath, bool useSyncTime, bool exportBusStatistics)
        {
            Record("SaveMonitoringData", monitor, logFileFullPath);
            return new LogFileSuccessInfo();
        }

        /// <summary>
        /// Only a Monitor instance yields a spec; any other IMonitor passes null, and RecordSpec
        /// then writes nothing. True grants the start.
        /// </summary>
        public bool MonitorStarted(IMonitor monitor)
        {
            Record("MonitorStarted", monitor);
            RecordSpec((monitor as Monitor)?.MonitoringConfig);
            return true;
        }

        public void MonitorStopped(IMonitor monitor) => Record("MonitorStopped", monitor);

        public void ResyncFromControl(IMonitor monitor) => Record("ResyncFromControl", monitor);

        public void LoggerActivated(ILogging logger) => Record("LoggerActivated", logger);

        public void LoggerDeactivated(ILogging logger) => Record("LoggerDeactivated", logger);

        /// <summary>
        /// Same as MonitorStarted: only a Logging instance gives a spec to record.
        /// </summary>
        public bool LoggerStarted(ILogging logger)
        {
            Record("LoggerStarted", logger);
            RecordSpec((logger as Logging)?.MonitoringConfig);
            return true;
        }

        public void LoggerStopped(ILogging logger) => Record("LoggerStopped", logger);

        /// <summary>
        /// The spec: update rate, per hardware its service id and controllers (enable path, selected),
        /// then the pass and block infos (controller, id range, direction, format).
        /// </summary>
        private static void RecordSpec(IMonitoringConfiguration spec)
        {
            // Anything that is not a MonitoringConfiguration, null included, writes nothing;
            // OfType also skips list items of other types.
            if (spec is MonitoringConfiguration configuration)
            {
                Trace.WriteLine($"spec: {configuration.BusType}, update rate {configuration.UpdateRate}");
                foreach (MonitoringConfig hardware in configuration.MonitoringConfigs.OfType<MonitoringConfig>())
                {
                    // Example: task id 3 with controller 1 enabled and controller 2 disabled gives
                    // "hardware service 3: controller 1 <enable path> on, controller 2 <enable
                    // path> off".
                    Trace.WriteLine($"  hardware service {hardware.TaskId}: " + string.Join(", ", hardware.ControllerInfos.OfType<ControllerInfo>().Select(c => $"controller {c.ControllerId} {c.ControllerEnablePath} {(c.EnableIt ? "on" : "off")}")));
                }
                foreach (MonitoringInfo info in configuration.MonitoringPassInfos.OfType<MonitoringInfo>())
                {
                    // The ids print as uppercase hex: MinId 256 and MaxId 2047 give "ids
                    // 0x100-0x7FF".
                    Trace.WriteLine($"  pass: controller {info.UniqueId}, ids 0x{info.MinId:X}-0x{info.MaxId:X}, {info.MsgDirection}, {info.MsgFormat}");
                }
                foreach (MonitoringInfo info in configuration.MonitoringBlockInfos.OfType<MonitoringInfo>())
                {
                    Trace.WriteLine($"  block: controller {info.UniqueId}, ids 0x{info.MinId:X}-0x{info.MaxId:X}, {info.MsgDirection}, {info.MsgFormat}");
                }
            }
        }

        private static void Record(string what, object userObject, string file = null)
        {
            // Named objects print their Name, falling back to ToString when Name is null; a null
            // object prints nothing after the label, and the file is appended after a space only
            // when given.
            Trace.WriteLine($"{what} {(userObject as IBnNamedObject)?.Name ?? userObject?.ToString()}{(file == null ? string.Empty : " " + file)}");
        }
    }
}
