/*
 * A named variable with a string value, written as the attributes attName and attValue; the
 * containers' indexers match on Name ignoring case. FQTracePath is XmlIgnore, so it lives only in
 * memory and is null after loading.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DSRTISignalGenericVariableTemplate
    {
        private string name;
        [XmlAttribute("attName")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        private string tracePath;
        [XmlIgnore]
        public string FQTracePath
        {
            get
            {
                return this.tracePath;
            }
            set
            {
                tracePath = value;
            }
        }
        [XmlAttribute("attValue")]
        public string Value { get; set; }
    }
}
