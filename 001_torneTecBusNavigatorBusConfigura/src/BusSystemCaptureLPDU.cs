/*
 * Maps one CaptureLPDU entry of the bus configuration XML to properties. Each property is a child
 * element that XmlSerializer reads and writes, and the class adds no logic of its own.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class BusSystemCaptureLPDU
    {
        private TrcFeature rxStatus;
        private TrcFeature rxTime;
        private TrcFeature linFrameChecksum; 
        private TrcFeature dlc;
        /// <summary>
        /// RawData uses its own BusSystemRawData type, while the other five children are TrcFeature
        /// entries.
        /// </summary>
        private BusSystemRawData rawData;
        private TrcFeature id;

        /// <summary>
        /// XmlSerializer leaves out any property that is null when writing, and a missing element
        /// leaves the property null after reading.
        /// </summary>
        [XmlElement("RXStatus")]
        public TrcFeature RXStatus
        {
            get { return rxStatus; }
            set { rxStatus = value; }
        }

        [XmlElement("RXTime")]
        public TrcFeature RXTime
        {
            get { return rxTime; }
            set { rxTime = value; }
        }

        [XmlElement("LinFrameChecksum")]
        public TrcFeature LinFrameChecksum
        {
            get { return linFrameChecksum; }
            set { linFrameChecksum = value; }
        }

        [XmlElement("DLC")]
        public TrcFeature DLC
        {
            get { return dlc; }
            set { dlc = value; }
        }

        [XmlElement("RawData")]
        public BusSystemRawData RawData
        {
            get { return rawData; }
            set { rawData = value; }
        }

        [XmlElement("ID")]
        public TrcFeature ID
        {
            get { return id; }
            set { id = value; }
        }

    }
}
