/*
 * Exposes a monitoring filter's edit wizard, name-change event and protocol type.
 */
using torneTec.BusNavigator.Accessor;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using System;

#pragma warning disable 1591

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface IMonitoringFilterInternal
    {
        event EventHandler FilterNameChanged;
        void StartEditWizard();
        /// <summary>
        /// This is Automation.ProtocolType, not the Bus.Enums type the add wizards take.
        /// </summary>
        Automation.ProtocolType ProtocolType { get; }
    } 
}
#pragma warning restore 1591
