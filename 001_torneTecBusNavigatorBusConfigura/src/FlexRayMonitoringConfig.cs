/*
 * Holds FlexRay monitoring settings (pass and block monitoring infos, a host service id, an update
 * rate and a system type) and copies them through Clone, which calls each info object's own Clone
 * instead of copying its reference.
 */
using System;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.Business.Enums;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class FlexRayMonitoringConfig : IBnFlexRayMonitoringConfig, ICloneable
    {
        SystemType _systemType;
        #region IBnFlexRayMonitoringConfig Members

        public IBnFlexRayMonitoringInfos MonitoringPassInfos { get; set; }

        public IBnFlexRayMonitoringInfos MonitoringBlockInfos { get; set; }

        public int HostServiceId { get; set; }

        public int UpdateRate { get; set; }

        public SystemType SystemType { get { return _systemType; } set { _systemType = value; } }

        public object Clone()
        {
            // Both info properties must hold FlexRayMonitoringInfos instances. A null value throws
            // NullReferenceException at its Clone call, and any other IBnFlexRayMonitoringInfos
            // implementation throws InvalidCastException.
            FlexRayMonitoringConfig configClone = new FlexRayMonitoringConfig()
            {
                HostServiceId = this.HostServiceId,
                UpdateRate = this.UpdateRate,
                MonitoringPassInfos = (IBnFlexRayMonitoringInfos)((FlexRayMonitoringInfos)this.MonitoringPassInfos).Clone(),
                MonitoringBlockInfos = (IBnFlexRayMonitoringInfos)((FlexRayMonitoringInfos)this.MonitoringBlockInfos).Clone(),
                SystemType = this.SystemType
            };
            return configClone;
        }

        #endregion IBnFlexRayMonitoringConfig Members
    }
}
