using torneTec.BusNavigator.Automation;
using torneTec.BusNavigator.Business.Enums;

namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// The monitoring configuration of a CAN/LIN bus for the platform: the variables of the
    /// monitoring service (one entry a hardware), the enable variables of the controllers, and what
    /// passes and what is held back.
    /// </summary>
    public interface IBnMonitoringConfig
    {
        BusType BusType { get; set; }

        int HostServiceId { get; set; }

        string[] MonitoringData1 { get; set; }

        string[] MonitoringData2 { get; set; }

        string[] MonitoringID { get; set; }

        string[] MonitoringService { get; set; }

        /// <summary>
        /// The monitoring enable variable of each controller.
        /// </summary>
        string[] ControllerEnablePath { get; set; }

        IBnMonitoringInfos MonitoringPassInfos { get; set; }

        IBnMonitoringInfos MonitoringBlockInfos { get; set; }

        SystemType SystemType { get; set; }
    }
}
