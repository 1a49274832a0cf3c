/*
 * Stores a trace name and a display name as plain strings, written as TN and DN child elements.
 * Both stay null unless set or present in the XML.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DSRTIMessageVariableSettings
    {
        private string traceName;

        [XmlElement("TN")]
        public string TraceName
        {
            get { return this.traceName; }
            set { this.traceName = value; }
        }

        private string displayName;
        [XmlElement("DN")]
        public string DisplayName
        {
            get { return this.displayName; }
            set { this.displayName = value; }
        }
    }
}
