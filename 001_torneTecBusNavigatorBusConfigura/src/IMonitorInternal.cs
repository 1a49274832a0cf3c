/*
 * Lets internal code start a monitor's edit wizard, highlight its monitoring view, and watch
 * running state, name and host options.
 */
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using System;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface IMonitorInternal
    {
        void StartEditWizard();

        event EventHandler MonitorRunningStateChangedEvent;

        event EventHandler MonitorNameChanged;

        event EventHandler HostMonitoringOptionsChanged;

        void HighlightMonitoringView();
    }
}
