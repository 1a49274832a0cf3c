/*
 * Carries the same two attributes as DsGateWayCANMMController, gwbus and nameref, under its own
 * type for a gateway CAN MM main block.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DsGateWayCANMMMainBlock
    {
        private string gatewayBus;
        [XmlAttribute("gwbus", Form = XmlSchemaForm.Unqualified)]
        public string GWBus
        {
            get { return gatewayBus; }
            set { gatewayBus = value; }
        }

        private string nameRef;
        [XmlAttribute("nameref", Form = XmlSchemaForm.Unqualified)]
        public string NameRef
        {
            get { return nameRef; }
            set { nameRef = value; }
        }
    }
}
