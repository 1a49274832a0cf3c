/*
 * Lets internal code start a replay's edit wizard and watch changes of its active state, state and
 * name.
 */
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using System;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface IReplayInternal
    {
        void StartEditWizard();

        event EventHandler ReplayActiveStateChangedEvent;

        event EventHandler ReplayStateChangedEvent;

        event EventHandler ReplayNameChange;
    }
}
