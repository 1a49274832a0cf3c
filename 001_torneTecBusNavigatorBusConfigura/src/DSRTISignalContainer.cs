using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Holds the signals of a message. Count is stored as text and is not kept in step with the
    /// list.
    /// </summary>
    public class DSRTISignalContainer
    {
        /// <summary>
        /// The default constructor.
        /// </summary>
        public DSRTISignalContainer()
        {
            signalList = new List<DSRTISignal>();
        }
        private List<DSRTISignal> signalList;
        /// <summary>
        /// The line number and position are not serialized; they stay 0 unless set by the code that
        /// reads the file.
        /// </summary>
        private int lineNumber;
        private int linePosition;
        private string count;

        /// <summary>
        /// Number of available signals.
        /// </summary>
        [XmlAttribute("attCount")]
        public string Count
        {
            get
            {
                return this.count;
            }
            set
            {
                this.count = value;
            }
        }
        /// <summary>
        /// Container list for storing signal information.
        /// </summary>
        [XmlElement("Sgn")]
        public List<DSRTISignal> SignalList
        {
            get
            {
                return this.signalList;
            }
            set
            {
                if (value == null)
                {
                    return;
                }
                this.signalList = value;
            }
        }
        /// <summary>
        /// Line number of the corresponding XML content. Used by the settings file migration module.
        /// </summary>
        [XmlIgnore]
        public int LineNumber
        {
            get
            {
                return lineNumber;
            }
            set
            {
                lineNumber = value;
            }
        }
        /// <summary>
        /// Line position of the corresponding XML content. Used by the settings file migration module.
        /// </summary>
        [XmlIgnore]
        public int LinePosition
        {
            get
            {
                return linePosition;
            }
            set
            {
                linePosition = value;
            }
        }
        
        /// <summary>
        /// Adds a dSRTI signal at the end of the signal container structure.
        /// </summary>
        /// <param name="signal">the signal to add</param>
        public void AddSignal(DSRTISignal signal)
        {
            // No duplicate or null check; the signal is added as given.
            this.signalList.Add(signal);
        }
    }
}
