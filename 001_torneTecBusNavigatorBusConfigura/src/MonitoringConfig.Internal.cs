using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// The monitoring configuration as the old monitoring generators fill it: made empty, then its
    /// variables, enable paths and pass/block infos are set one by one.
    /// </summary>
    public partial class MonitoringConfig : IBnMonitoringConfig
    {
        public MonitoringConfig()
        {
        }

        public Automation.BusType BusType { get; set; }

        public int HostServiceId { get; set; }

        public string[] MonitoringData1 { get; set; }

        public string[] MonitoringData2 { get; set; }

        public string[] MonitoringID { get; set; }

        public string[] MonitoringService { get; set; }

        public string[] ControllerEnablePath { get; set; }

        public IBnMonitoringInfos MonitoringPassInfos { get; set; }

        public IBnMonitoringInfos MonitoringBlockInfos { get; set; }

        public SystemType SystemType { get; set; }
    }
}
