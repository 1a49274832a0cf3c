using System.Xml;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This is th container class for the tornetec bus system Recieved LSDU
    /// </summary>
    public class BusSystemRXLPDU : LPDU
    {
        #region Properties

        /// <summary>
        /// Shallow copy
        /// </summary>
        /// <returns>Returns BusSystemRXLPDU</returns>
        public BusSystemRXLPDU Clone()
        {
            // MemberwiseClone copies references, so the clone shares RawData, Signals, the
            // TrcFeature objects and DsLPDU with the original; changing them through one shows in
            // the other.
            BusSystemRXLPDU newRXLPDU = (BusSystemRXLPDU)this.MemberwiseClone();
            return newRXLPDU;
        }

        private TrcFeature rxStatus;
        /// <summary>
        /// Gets or sets the reception status
        /// </summary>
        [XmlElement("RXStatus")]
        public TrcFeature RXStatus
        {
            get
            {
                return rxStatus;
            }
            set
            {
                rxStatus = value;
            }
        }

        private TrcFeature rxTime;
        /// <summary>
        /// Gets or sets the Reception Time
        /// </summary>
        [XmlElement("RXTime")]
        public TrcFeature RXTime
        {
            get
            {
                return rxTime;
            }
            set
            {
                rxTime = value;
            }
        }

        private TrcFeature rxDeltaTime;
        /// <summary>
        /// Gets or sets the delta reception time
        /// </summary>
        [XmlElement("RXDeltaTime")]
        public TrcFeature RXDeltaTime
        {
            get
            {
                return rxDeltaTime;
            }
            set
            {
                rxDeltaTime = value;
            }
        }

        private TrcFeature linFrameChecksum;
        /// <summary>
        /// Gets or sets the LIN frame checksum
        /// </summary>
        [XmlElement("LinFrameChecksum")]
        public TrcFeature LinFrameChecksum
        {
            get
            {
                return linFrameChecksum;
            }
            set
            {
                linFrameChecksum = value;
            }
        }

        private TrcFeature dlc;
        /// <summary>
        /// Gets or sets DLC
        /// </summary>
        [XmlElement("DLC")]
        public TrcFeature DLC
        {
            get
            {
                return dlc;
            }
            set
            {
                dlc = value;
            }
        }

        private TrcFeature dlcCSetpoint;
        /// <summary>
        /// Gets or sets DLC setting point
        /// </summary>
        [XmlElement("DLC_Setpoint")]
        public TrcFeature DLCSetPoint
        {
            get
            {
                return dlcCSetpoint;
            }
            set
            {
                dlcCSetpoint = value;
            }
        }

        private TrcFeature error;
        /// <summary>
        /// Gets or sets the error for transmission and reception
        /// </summary>
        [XmlElement("Error")]
        public TrcFeature Error
        {
            get
            {
                return error;
            }
            set
            {
                error = value;
            }
        }

        private BusSystemRawData rawData;
        /// <summary>
        /// Gets or sets the raw data container
        /// </summary>
        [XmlElement("RawData")]
        public BusSystemRawData RawData
        {
            get
            {
                return rawData;
            }
            set
            {
                rawData = value;
            }
        }

        private BusSystemISignals signals;
        /// <summary>
        /// Gets or sets the I-Signal collection
        /// </summary>
        [XmlElement("ISignals")]
        public BusSystemISignals Signals
        {
            get
            {
                return signals;
            }
            set
            {
                signals = value;
            }
        }

        private TrcFeature currentID;
        /// <summary>
        /// Gets or sets the current LDSU ID
        /// </summary>
        [XmlElement("CurrentID")]
        public TrcFeature CurrentID
        {
            get
            {
                return currentID;
            }
            set
            {
                currentID = value;
            }
        }

        /// <summary>
        /// Not serialised, so it is null after deserialisation until assigned.
        /// </summary>
        private DSLPDU sectionLpdu;
        /// <summary>
        /// Gets or sets the tornetec bus system LSDU
        /// </summary>
        [XmlIgnore]
        public DSLPDU DsLPDU
        {
            get { return sectionLpdu; }
            set { sectionLpdu = value; }
        }
        #endregion

    }

}
