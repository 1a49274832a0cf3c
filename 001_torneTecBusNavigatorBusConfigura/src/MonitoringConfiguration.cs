/*
 * Bundles the settings for one monitoring run: update rate, bus and system type, the per-task
 * platform configs, the pass and block info lists, and a capture filter string. All values are set
 * in the constructor, and every property has a private setter. Outside code can therefore change
 * an instance only through the lists it holds by reference.
 */
using System.Collections.Generic;
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class MonitoringConfiguration : IMonitoringConfiguration
    {
        /// <summary>
        /// These are the backing fields for UpdateRate and CaptureFilterString. The constructor
        /// writes captureFilterString directly and UpdateRate through its setter, and both ways
        /// give the same result.
        /// </summary>
        private int updateRate;
        private string captureFilterString;
        public MonitoringConfiguration(int updateRate, BusType busType, SystemType systemType, List<IPlatformMonitoringConfig> monitoringConfigs, List<IBnMonitoringInfo> monitoringPassInfos, List<IBnMonitoringInfo> monitoringBlockInfos, string captureFilterString)
        {
            UpdateRate = updateRate;
            BusType = busType;
            SystemType = systemType;
            MonitoringConfigs = monitoringConfigs;
            MonitoringPassInfos = monitoringPassInfos;
            MonitoringBlockInfos = monitoringBlockInfos;
            this.captureFilterString = captureFilterString;
        }

        public BusType BusType
        {
            get; private set;
        }

        public List<IBnMonitoringInfo> MonitoringBlockInfos
        {
            get; private set;
        }

        public List<IPlatformMonitoringConfig> MonitoringConfigs
        {
            get; private set;
        }

        public List<IBnMonitoringInfo> MonitoringPassInfos
        {
            get; private set;
        }

        public SystemType SystemType
        {
            get; private set;
        }
        public int UpdateRate
        {
            get
            {
                return updateRate;
            }

            private set
            {
                updateRate = value;
            }
        }

        public string CaptureFilterString
        {
            get
            {
                return captureFilterString;
            }

            private set
            {
                captureFilterString = value;
            }
        }
        
    }
}
