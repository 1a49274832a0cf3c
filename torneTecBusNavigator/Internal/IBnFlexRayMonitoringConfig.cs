using torneTec.BusNavigator.Business.Enums;

namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// The monitoring configuration of a FlexRay bus: what passes, what is held back, and the host
    /// service that monitors.
    /// </summary>
    public interface IBnFlexRayMonitoringConfig
    {
        IBnFlexRayMonitoringInfos MonitoringPassInfos { get; set; }

        IBnFlexRayMonitoringInfos MonitoringBlockInfos { get; set; }

        int HostServiceId { get; set; }

        int UpdateRate { get; set; }

        SystemType SystemType { get; set; }
    }
}
