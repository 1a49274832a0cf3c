/*
 * Event data carrying a monitor filter typed as object, so handlers must cast it to the type the
 * sender used.
 */
using System;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class FilterEventArgs : EventArgs
    {
        private readonly object monitorFilter;

        public FilterEventArgs(object monitorFilter) :
            base()
        {
            this.monitorFilter = monitorFilter;
        }

        public object MonitorFilter
        {
            get { return monitorFilter; }
        }
    }
}
