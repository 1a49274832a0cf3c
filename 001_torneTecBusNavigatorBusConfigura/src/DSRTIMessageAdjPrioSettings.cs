/*
 * Extends the enable-settings variable type with one nested Switch variable, which XmlSerializer
 * reads and writes as a child element named Switch.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DSRTIMessageAdjPrioSettings : DSRTIMessageVariable
    {
        private DSRTIMessageVariable theSwitch;
        [XmlElement("Switch")]
        public DSRTIMessageVariable Switch
        {
            get
            {
                return theSwitch;
            }
            set
            {
                theSwitch = value;
            }
        }
    }
}
