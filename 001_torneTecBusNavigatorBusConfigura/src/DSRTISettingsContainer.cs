/*
 * Top-level settings node with three children: global settings under Global, ECUs under ECUs and
 * the message container under Msgs. None of them is created here. The message container's Count
 * attribute follows its list length only after AddMessage or RemoveMessage; assigning Messages
 * leaves Count unchanged.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Container class for configuration settings.
    /// </summary>
    public class DSRTISettingsContainer
    {
        private DSRTIGlobalSettingsContainer globalSettings;
        [XmlElement("Global")]
        public DSRTIGlobalSettingsContainer GlobalSettings
        {
            get
            {
                return this.globalSettings;
            }
            set
            {
                this.globalSettings = value;
            }
        }
        private DSRTIECUContainer ecus;
        [XmlElement("ECUs")]
        public DSRTIECUContainer ECUs
        {
            get
            {
                return this.ecus;
            }
            set
            {
                this.ecus = value;
            }
        }
        private DSRTIMessageContainer messages;
        [XmlElement("Msgs")]
        public DSRTIMessageContainer Messages
        {
            get
            {
                return messages;
            }
            set
            {
                messages = value;
            }
        }
    }
}
