/*
 * Lets internal code start a logger's edit wizard and watch its active state, running state, name
 * and host logging options.
 */
using System;

#pragma warning disable 1591

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface ILoggingInternal
    {
        void StartEditWizard();

        event EventHandler LoggerActiveStateChangedEvent;

        event EventHandler LoggerRunningStateChangedEvent;

        event EventHandler LoggerNameChanged;

        event EventHandler HostLoggingOptionsChanged;
    } 
}
#pragma warning restore 1591
