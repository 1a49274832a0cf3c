/*
 * Event data carrying the IReplay an event concerns, set once in the constructor and exposed
 * read-only.
 */
using System;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class ReplayEventArgs : EventArgs
    {
        private IReplay replay;

        public ReplayEventArgs(IReplay replay) :
            base()
        {
            this.replay = replay;
        }

        public IReplay Replay
        {
            get { return replay; }
        }
    }
}
