using System.Xml;
using System.Xml.Serialization;
using torneTec.BusNavigator;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This is a Network-Node container class for the torneTec bus system for a particular system variation
    /// </summary>
    public class BusSystemNetworkNode
    {
        #region Properties

        private bool isMaster;
        private string networkNodeName = string.Empty;
        /// <summary>
        /// Gets or sets the Name of the Network-Node
        /// </summary>
        [XmlAttribute("Name")]
        public string Name
        {
            get
            {
                return networkNodeName;
            }
            set
            {
                networkNodeName = value;
            }
        }

        /// <summary>
        /// Gets or sets if the ECU is a Master or Slave Controller
        /// </summary>
        [XmlAttribute("isMaster")]
        public bool IsMaster
        {
            get
            {
                return isMaster;
            }
            set
            {
                isMaster = value;
            }
        }

        private TrcFeature enable;
        /// <summary>
        /// Gets or sets the enable for the Network-Node
        /// </summary>
        [XmlElement("Enable")]
        public TrcFeature Enable
        {
            get
            {
                return enable;
            }
            set
            {
                enable = value;
            }
        }

        private TrcFeature goToSleep;
        /// <summary>
        /// Gets or sets the GoToSleept for the Network-Node
        /// </summary>
        [XmlElement("GoToSleep")]
        public TrcFeature GoToSleep
        {
            get
            {
                return goToSleep;
            }
            set
            {
                goToSleep = value;
            }
        }

        private TrcFeature sendWakeup;
        /// <summary>
        /// Gets or sets the SendWakeup for the Network-Node
        /// </summary>
        [XmlElement("SendWakeup")]
        public TrcFeature SendWakeup
        {
            get
            {
                return sendWakeup;
            }
            set
            {
                sendWakeup = value;
            }
        }

        private TrcFeature sleepReceived;
        /// <summary>
        /// Gets or sets the SleepReceived for the Network-Node
        /// </summary>
        [XmlElement("SleepReceived")]
        public TrcFeature SleepReceived
        {
            get
            {
                return sleepReceived;
            }
            set
            {
                sleepReceived = value;
            }
        }

        private TrcFeature wakeupReceived;
        /// <summary>
        /// Gets or sets the WakeupReceived for the Network-Node
        /// </summary>
        [XmlElement("WakeupReceived")]
        public TrcFeature WakeupReceived
        {
            get
            {
                return wakeupReceived;
            }
            set
            {
                wakeupReceived = value;
            }
        }

        private BusSystemNetworkNodeLPDUs lpdus;
        /// <summary>
        /// Gets or sets the LPDUs for the Network-Node
        /// </summary>
        [XmlElement("LPDUs")]
        public BusSystemNetworkNodeLPDUs LPDUs
        {
            get
            {
                return lpdus;
            }
            set
            {
                lpdus = value;
            }
        }

        private BusSystemNetworkNodeSchedule schedule;
        /// <summary>
        /// Gets or sets the Schedule for the Network-Node
        /// </summary>
        [XmlElement("Schedule")]
        public BusSystemNetworkNodeSchedule Schedule
        {
            get
            {
                return schedule;
            }
            set
            {
                schedule = value;
            }
        }

        private TrcFeature currentNAD;
        /// <summary>
        /// Gets or sets the CurrentNAD for the Network-Node
        /// </summary>
        [XmlElement("CurrentNAD")]
        public TrcFeature CurrentNAD
        {
            get
            {
                return currentNAD;
            }
            set
            {
                currentNAD = value;
            }
        }
        #endregion
    }
}
