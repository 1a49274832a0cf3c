using System.Collections.Generic;
using torneTec.BusNavigator.Data.Model.Bus.Enums;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// What a monitor captures: bus, platform configurations and the pass and block lists.
    /// </summary>
    public interface IMonitoringConfiguration
    {
        List<IBnMonitoringInfo> MonitoringBlockInfos { get; }

        List<IPlatformMonitoringConfig> MonitoringConfigs { get; }

        BusType BusType { get; }

        List<IBnMonitoringInfo> MonitoringPassInfos { get; }
    }
}
