/*
 * Event data carrying the IPhysicalSignal an event concerns. The reference is set once in the
 * constructor and only exposed for reading.
 */
using System;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class PhysicalSignalEventArgs : EventArgs
    {
        private IPhysicalSignal physicalSignal;

        public PhysicalSignalEventArgs(IPhysicalSignal physicalSignal)
            : base()
        {
            this.physicalSignal = physicalSignal;
        }

        public IPhysicalSignal PhysicalSignal
        {
            get { return physicalSignal; }
        }
    }
}
