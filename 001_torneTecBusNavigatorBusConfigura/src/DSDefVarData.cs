/*
 * Holds one DefVar entry, a name, type and value, each stored as a plain string in its own XML
 * attribute: attName, attType and attVal.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DSDefVarData
    {
        #region Attributes
        private string name;

        [XmlAttribute("attName", Form = XmlSchemaForm.Unqualified)]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string type;
        [XmlAttribute("attType", Form = XmlSchemaForm.Unqualified)]
        public string Type
        {
            get { return type; }
            set { type = value; }
        }
        /// <summary>
        /// Unlike Name and Type, this uses an auto-property; it is still written as the attVal
        /// attribute.
        /// </summary>
        [XmlAttribute("attVal", Form = XmlSchemaForm.Unqualified)]
        public string Value { get; set; }
        #endregion
    }
}
