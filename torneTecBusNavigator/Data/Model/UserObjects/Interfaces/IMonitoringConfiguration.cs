using System.Collections.Generic;
using torneTec.BusNavigator.Data.Model.Bus.Enums;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// Monitoring configuration of the bus model.
    /// </summary>
    public interface IMonitoringConfiguration
    {
        List<IBnMonitoringInfo> MonitoringBlockInfos { get; }

        List<IPlatformMonitoringConfig> MonitoringConfigs { get; }

        BusType BusType { get; }

        List<IBnMonitoringInfo> MonitoringPassInfos { get; }
    }
}
