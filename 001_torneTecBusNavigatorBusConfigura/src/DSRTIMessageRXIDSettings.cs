/*
 * Pairs the J1939 receive settings with a StdID entry made of a trace name and a display name,
 * written as J1939 and StdID child elements. Both start null and stay null unless they are
 * assigned or read from XML.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DSRTIMessageRXIDSettings
    {
        private DSRTIJ1939RXSettings j1939Settings;
        [XmlElement("J1939")]
        public DSRTIJ1939RXSettings J1939Settings
        {
            get
            {
                return this.j1939Settings;
            }
            set
            {
                this.j1939Settings = value;
            }
        }
        private DSRTIMessageVariableSettings stdID;
        [XmlElement("StdID")]
        public DSRTIMessageVariableSettings StdID
        {
            get
            {
                return stdID;
            }
            set
            {
                stdID = value;
            }
        }
    }
}
