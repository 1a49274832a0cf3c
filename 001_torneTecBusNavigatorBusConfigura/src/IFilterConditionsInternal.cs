/*
 * Builds monitoring infos for filter conditions and keeps them per controller as passed and
 * blocked sets, with hooks for added and removed messages.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

#pragma warning disable 1591

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface IFilterConditionsInternal
    {
        /// <summary>
        /// One overload takes a monitoring configuration plus explicit conditions, the other only
        /// an internal monitoring config.
        /// </summary>
        void CreateMonitoringInfos(IMonitoringConfiguration monitoringConfig, IFilterConditions filterConditions);
        void CreateMonitoringInfos(Internal.IBnMonitoringConfig monitoringConfig);
        System.Collections.Generic.Dictionary<Automation.Internal.IBnController, MonitoringInfos> PassedMessages { get; }
        System.Collections.Generic.Dictionary<Automation.Internal.IBnController, MonitoringInfos> BlockedMessages { get; }
        void OnMessageAdded();
        void OnMessageRemoved(Data.Model.Bus.Interfaces.IMessage message);
    } 
}
#pragma warning restore 1591
