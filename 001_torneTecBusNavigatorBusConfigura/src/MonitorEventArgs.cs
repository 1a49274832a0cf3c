/*
 * Event data carrying the IMonitor an event concerns, set once in the constructor and exposed
 * read-only.
 */
using System;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class MonitorEventArgs : EventArgs
    {
        private IMonitor monitor;

        public MonitorEventArgs(IMonitor monitor)
            : base()
        {
            this.monitor = monitor;
        }

        public IMonitor Monitor
        {
            get { return monitor; }
        }
    }
}
