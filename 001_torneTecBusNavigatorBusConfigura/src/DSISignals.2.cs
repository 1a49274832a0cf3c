using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// container of multiple signals for a message
    /// </summary>
    public class DSISignals
    {
        List<DsISignal> m_SignalsList = new List<DsISignal>();
        public DSISignals()
        {
        }
        /// <summary>
        /// Gets or sets the list of signals
        /// </summary>
        [XmlElement("ISignal", typeof(DsISignal))]
        public List<DsISignal> Signals
        {
            // Null is ignored, so Signals never returns null.
            set
            {
                if (value == null)
                    return;
                this.m_SignalsList = value;
            }
            get
            {
                return m_SignalsList;
            }
        }
        /// <summary>
        /// add the given information to the list
        /// </summary>
        /// <param name="thisSignal"></param>
        public void AddSignaltoSignalList(DsISignal thisSignal)
        {
            if (!m_SignalsList.Contains(thisSignal))
            {
                m_SignalsList.Add(thisSignal);
            }
        }

    }
}
