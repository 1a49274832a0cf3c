/*
 * Collects a message's receive-side settings: generic RX variables under Generic, raw-data
 * settings under RD and trigger-reaction settings under TR. DSRTIMessage holds one of these under
 * its RX element. None of the three is created here, so a new object has all three null and
 * callers must check before walking into them.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DSRTIMessageRXSettings
    {
        /// <summary>
        /// The generic container keeps its own list, and its XML array getter returns a copy, so
        /// edits to that array are not stored back.
        /// </summary>
        private DSRTIRXGenericSettingsContainer generics;
        [XmlElement("Generic")]
        public DSRTIRXGenericSettingsContainer Generics
        {
            get
            {
                return generics;
            }
            set
            {
                generics = value;
            }
        }
        private DSRTIRawDataSettings rawDataSettings;
        [XmlElement("RD")]
        public DSRTIRawDataSettings RawDataSettings
        {
            get
            {
                return this.rawDataSettings;
            }
            set
            {
                this.rawDataSettings = value;
            }
        }
        private DSRTITriggerReactionSettings triggerReactionSettings;
        [XmlElement("TR")]
        public DSRTITriggerReactionSettings TriggerReactionSettings
        {
            get
            {
                return this.triggerReactionSettings;
            }
            set
            {
                this.triggerReactionSettings = value;
            }
        }
    }
}
