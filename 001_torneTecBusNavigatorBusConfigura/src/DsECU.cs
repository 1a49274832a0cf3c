/*
 * Holds one named ECU with its name and address, each written as a plain XML attribute.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DsECU
    {
        private string name;
        private string address;

        [XmlAttribute("name", Form = XmlSchemaForm.Unqualified)]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        [XmlAttribute("address", Form = XmlSchemaForm.Unqualified)]
        public string Address
        {
            get { return address; }
            set { address = value; }
        }
    }
}
