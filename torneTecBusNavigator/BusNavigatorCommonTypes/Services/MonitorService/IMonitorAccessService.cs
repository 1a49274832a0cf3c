using torneTec.BusNavigator.BusNavigatorCommonTypes.LogFile.LogFileSuccessInfo;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Services.MonitorService
{
    /// <summary>
    /// Runs the monitors on the platform and shows their views.
    /// </summary>
    public interface IMonitorAccessService
    {
        /// <summary>
        /// The task of the platform that monitors the hardware's bus.
        /// </summary>
        int GetMonitoringTaskId(IHardware hardware, BusType busType);

        void HighlightMonitoringView(IMonitor monitor);

        /// <summary>
        /// Shows the given section of a log file in the monitor's view.
        /// </summary>
        void LoadMonitoringData(IMonitor monitor, string logFileFullPath, int sectionIndex);

        /// <summary>
        /// Writes what the monitor recorded into a log file.
        /// </summary>
        LogFileSuccessInfo SaveMonitoringData(IMonitor monitor, string logFileFullPath, bool useSyncTime, bool exportBusStatistics);

        /// <summary>
        /// Returns true when the monitor runs.
        /// </summary>
        bool MonitorStarted(IMonitor monitor);

        void MonitorStopped(IMonitor monitor);

        /// <summary>
        /// Takes the view settings of the monitor back from its view.
        /// </summary>
        void ResyncFromControl(IMonitor monitor);
    }
}
