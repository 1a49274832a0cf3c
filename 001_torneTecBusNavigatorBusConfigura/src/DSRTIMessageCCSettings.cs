/*
 * Groups two message variables, PreCRC and PostCRC, which XmlSerializer writes as child elements
 * of the same names. DSRTIMessageTXSettings holds this type under its CC element. Unlike the
 * adjust settings, it does not derive from the message variable type.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DSRTIMessageCCSettings
    {
        private DSRTIMessageVariable preCRC;
        [XmlElement("PreCRC")]
        public DSRTIMessageVariable PreCRC
        {
            get
            {
                return this.preCRC;
            }
            set
            {
                this.preCRC = value;
            }
        }
        private DSRTIMessageVariable postCRC;
        [XmlElement("PostCRC")]
        public DSRTIMessageVariable PostCRC
        {
            get
            {
                return this.postCRC;
            }
            set
            {
                this.postCRC = value;
            }
        }
    }
}
