/*
 * Event data carrying the raw signal that an add or remove event concerns; the signal is fixed at
 * construction and exposed read-only.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using System;

    using torneTec.BusNavigator.Automation.Internal;

    public class RawSignalEventArgs : EventArgs
    {
        public RawSignalEventArgs(IBnMessageRawSignal rawSignal)
        {
            m_RawSignal = rawSignal;
        }

        public IBnMessageRawSignal RawSignal
        {
            get { return m_RawSignal; }
        }

        private IBnMessageRawSignal m_RawSignal;
    }
}
