using System.Xml;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This is the container class for the tornetec bus system transmitted LSDU
    /// </summary>
    public class BusSystemTXLPDU : LPDU
    {
        #region Properties

        /// <summary>
        /// Shallow copy
        /// </summary>
        /// <returns>Returns BusSystemTXLPDU</returns>
        public BusSystemTXLPDU Clone()
        {
            // Shallow copy: the clone shares every referenced object, including the SendECU list
            // used by GetVariationUniqueLPDUs.
            BusSystemTXLPDU newTXLPDU = (BusSystemTXLPDU)this.MemberwiseClone();
            return newTXLPDU;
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
            get
            {
                return sectionLpdu;
            }
            set
            {
                sectionLpdu = value;
            }
        }

        private TrcFeature staticDLC;
        /// <summary>
        /// Gets or sets the static DLC
        /// </summary>
        [XmlElement("StaticDLC")]
        public TrcFeature StaticDLC
        {
            get
            {
                return staticDLC;
            }
            set
            {
                staticDLC = value;
            }
        }


        private BusSystemDynamicDLC dynamicDLC;
        /// <summary>
        /// Gets or sets the dynamic DLC
        /// </summary>
        [XmlElement("DynamicDLC")]
        public BusSystemDynamicDLC DynamicDLC
        {
            get
            {
                return dynamicDLC;
            }
            set
            {
                dynamicDLC = value;
            }
        }


        private BusSystemUserChecksum userChecksum;
        /// <summary>
        /// Gets or sets the user checksum
        /// </summary>
        [XmlElement("UserChecksum")]
        public BusSystemUserChecksum UserChecksum
        {
            get
            {
                return userChecksum;
            }
            set
            {
                userChecksum = value;
            }
        }


        private TrcFeature dynamicLinkChecksum;
        /// <summary>
        /// Gets or sets the dynamic Link checksum
        /// </summary>
        [XmlElement("DynamicLinFrameChecksum")]
        public TrcFeature DynamicLinFrameChecksum
        {
            get
            {
                return dynamicLinkChecksum;
            }
            set
            {
                dynamicLinkChecksum = value;
            }
        }


        private TrcFeature enable;
        /// <summary>
        /// Gets or sets the enable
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


        private TrcFeature timeout;
        /// <summary>
        /// Gets or sets the timeout
        /// </summary>
        [XmlElement("Timeout")]
        public TrcFeature Timeout
        {
            get
            {
                return timeout;
            }
            set
            {
                timeout = value;
            }
        }


        private BusSystemCustomCode customCode;
        /// <summary>
        /// Gets or sets the custome code
        /// </summary>
        [XmlElement("CustomCode")]
        public BusSystemCustomCode CustomCode
        {
            get
            {
                return customCode;
            }
            set
            {
                customCode = value;
            }
        }


        private BusSystemTrigger trigger;
        /// <summary>
        /// Gets or sets the trigger
        /// </summary>
        [XmlElement("Trigger")]
        public BusSystemTrigger Trigger
        {
            get
            {
                return trigger;
            }
            set
            {
                trigger = value;
            }
        }


        private BusSystemRawData rawData;
        /// <summary>
        /// Gets or sets the raw data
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
        /// Gets or sets the signals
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
        /// Gets or sets the current LSDU ID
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



        #endregion
    }
}
