/*
 * Describes one reaction as three strings: SWA, a trace name TN and a display name DN, each a
 * child element. DSRTIReactionsContainer serializes a list of these as Reaction elements. SWA is
 * kept as text and is not parsed.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DSRTIReactionSettings
    {
        private string isSWA;

        [XmlElement("SWA")]
        public string IsSWA
        {
            get
            {
                return isSWA;
            }
            set
            {
                isSWA = value;
            }
        }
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
