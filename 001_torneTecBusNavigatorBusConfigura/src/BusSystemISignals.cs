using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;


namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This is a container class for the collection of I-signal for the torneTec bus system
    /// </summary>
    public class BusSystemISignals
    {
        #region Private memebers

        List<BusSystemISignal> signalList = new List<BusSystemISignal>();
        /// <summary>
        /// Default written to the Type attribute when the document does not supply one.
        /// </summary>
        string type = "TRCFeature";
        /// <summary>
        /// Gets or sets the I-signal collection type
        /// </summary>
        [XmlAttribute("Type")]
        public string Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }



        /// <summary>
        /// Gets or sets the list of I-signal for this torneTec bus system on a particular variation
        /// </summary>
        [System.Xml.Serialization.XmlElement("ISignal")]
        public List<BusSystemISignal> Signals
        {
            get
            {
                return signalList;
            }
            // Null is ignored so Signals is never null.
            set
            {
                if (value == null)
                {
                    return;
                }
                signalList = value;
            }
        }


        private int lineNumber;
        /// <summary>
        /// Gets or sets the Line Number for the I-signal
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public int LineNumber
        {
            get { return lineNumber; }
            set { lineNumber = value; }
        }
        private int linePosition;
        /// <summary>
        /// Gets or sets the Line Position for the I- signal
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public int LinePosition
        {
            get { return linePosition; }
            set { linePosition = value; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Adds the I-signal to the List
        /// </summary>
        /// <param name="thisSignal">torneTec bus system I-Signal</param>
        public void AddSignal(BusSystemISignal thisSignal)
        {
            // Contains uses reference equality unless the element type overrides Equals, so two
            // different signal objects with the same name can both be added.
            if (!signalList.Contains(thisSignal))
            {
                signalList.Add(thisSignal);
            }
        }

        /// <summary>
        /// Gets the I-Signal from the List
        /// </summary>
        /// <param name="signalName">Name of the I-Signal</param>
        /// <returns>I-signal if found in List else null</returns>
        public BusSystemISignal GetSignal(string signalName)
        {
            BusSystemISignal foundSignal = null;
            // Null or empty names always return null, even if a signal with an empty name exists.
            if (!String.IsNullOrEmpty(signalName))
            {
                foreach (BusSystemISignal thisSignal in signalList)
                {
                    // Case-insensitive under the current culture, so the result can vary with the
                    // thread culture; the first match wins when names repeat.
                    if (String.Equals(thisSignal.Name, signalName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        foundSignal = thisSignal;
                        break;
                    }
                }
            }
            return foundSignal;
        }
        #endregion
    }
}
