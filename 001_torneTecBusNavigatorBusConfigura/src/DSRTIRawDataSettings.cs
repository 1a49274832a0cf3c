/*
 * Holds the settings read from a message's RX RD element. The activity flag is kept as the text of
 * the A element and is not parsed to bool. The nested RDTRC settings sit alongside it, and both
 * default to null.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DSRTIRawDataSettings
    {
        private string isActive;
        [XmlElement("A")]
        public string IsActive
        {
            get
            {
                return isActive;
            }
            set
            {
                isActive = value;
            }
        }
        private DSRTIRawDataTRCSettings rawDataTRC;
        [XmlElement("RDTRC")]
        public DSRTIRawDataTRCSettings RawDataTRC
        {
            get
            {
                return rawDataTRC;
            }
            set
            {
                rawDataTRC = value;
            }
        }
    }
}
