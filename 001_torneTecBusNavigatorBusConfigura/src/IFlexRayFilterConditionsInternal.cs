/*
 * Internal FlexRay filter hooks: building monitoring infos from a config, a validity flag,
 * notifications for added and removed messages, and FilterResultEmptyEvent.
 */
using System;
using torneTec.BusNavigator.Automation.Internal;
using torneTec.BusNavigator.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface IFlexRayFilterConditionsInternal
    {
        void CreateMonitoringInfos(IBnFlexRayMonitoringConfig monitoringConfig);

        event EventHandler FilterResultEmptyEvent;

        bool IsValidFilter { get; }

        void OnMessageAdded();

        void OnMessageRemoved(IBnMessage message);
    }
}
