using System.Xml;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This is the I-signal container for torneTec bus system. 
    /// </summary>
    public class BusSystemISignal
    {
        #region Properties

        private string signalname = string.Empty;
        /// <summary>
        /// Gets or sets the signal name
        /// </summary>
        [XmlAttribute("Name")]
        public string Name
        {
            get
            {
                return signalname;
            }
            set
            {
                signalname = value;
            }
        }


        private TrcFeature signalValue = null;
        /// <summary>
        /// Gets or sets the I-Signal value
        /// </summary>
        [System.Xml.Serialization.XmlElement("Value")]
        public TrcFeature Value
        {
            get
            {
                return signalValue;
            }
            set
            {
                signalValue = value;
            }
        }


        private TrcFeature signalConstant = null;
        /// <summary>
        /// Gets or sets the I-Signal constant
        /// </summary>
        [System.Xml.Serialization.XmlElement("Constant")]
        public TrcFeature Constant
        {
            get
            {
                return signalConstant;
            }
            set
            {
                signalConstant = value;
            }
        }

        private TrcFeature manipulationSwitch = null;
        /// <summary>
        /// Gets or sets the I-Signal switch to manipulate the data
        /// </summary>
        [System.Xml.Serialization.XmlElement("ManipulationSwitch")]
        public TrcFeature ManipulationSwitch
        {
            get
            {
                return manipulationSwitch;
            }
            set
            {
                manipulationSwitch = value;
            }
        }

        private BusSystemISignalDynamicSignal dynamicSignal = null;
        /// <summary>
        /// Gets or sets the dynamic signal for the I-signal
        /// </summary>
        [System.Xml.Serialization.XmlElement("DynamicSignal")]
        public BusSystemISignalDynamicSignal DynamicSignal
        {
            get
            {
                return dynamicSignal;
            }
            set
            {
                dynamicSignal = value;
            }
        }

        /// <summary>
        /// Not serialised; it has to be set again after each load before any code relies on it.
        /// </summary>
        private DsISignal sectionDsISignal;
        /// <summary>
        /// Gets or sets the torneTec Bus System Signal for lookup purpose
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public DsISignal DbDsISignal
        {
            get { return sectionDsISignal; }
            set { sectionDsISignal = value; }
        }
        #endregion
    }
}
