/*
 * Holds the signal list of an LPDU for XML mapping: each repeated ISignal element becomes one
 * DsISignal, while the line number and position stay out of the XML.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DsISignals
    {
        /// <summary>
        /// Both start at zero and change only when set in code, since XML never fills them.
        /// </summary>
        private int lineNumber;
        private int linePosition;

        List<DsISignal> signals = new List<DsISignal>();

        public DsISignals()
        {
        }

        [XmlElementAttribute("ISignal")]
        public List<DsISignal> ISignal
        {
            get
            {
                return signals;
            }
            set
            {
                // A null assignment is ignored, so the list, empty at start, is never null for
                // callers that iterate it.
                if (value == null)
                {
                    return;
                }
                signals = value;
            }
        }

        [XmlIgnore()]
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

        [XmlIgnore()]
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
    }
}
