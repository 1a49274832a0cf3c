/*
 * Extends the signal generic variable with two more string attributes, attType and attMultiValue.
 * Both are kept as text exactly as read, not parsed, and stay null when the attribute is missing.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DSRTISignalGenericVariableNumericTemplate : DSRTISignalGenericVariableTemplate
    {
        private string type;

        [XmlAttribute("attType")]
        public string Type 
        {
            get
            {
                return this.type;
            }
            set
            {
                this.type = value;
            }
        }

        private string multipleValues;
        [XmlAttribute("attMultiValue")]
        public string MultipleValues
        {
            get
            {
                return this.multipleValues;
            }
            set
            {
                this.multipleValues = value;
            }
        }
    }
}
