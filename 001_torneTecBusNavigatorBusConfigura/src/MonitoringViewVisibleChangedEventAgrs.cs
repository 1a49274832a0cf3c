/*
 * Event data carrying the new visibility of the monitoring view as a single flag fixed at
 * construction.
 */
using System;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class MonitoringViewVisibleChangedEventAgrs : EventArgs
    {
        private bool viewVisible = false;

        public MonitoringViewVisibleChangedEventAgrs(bool viewVisible) :
            base()
        {
            this.viewVisible = viewVisible;
        }

        public bool ViewVisible
        {
            get { return viewVisible; }
        }
    }
}
