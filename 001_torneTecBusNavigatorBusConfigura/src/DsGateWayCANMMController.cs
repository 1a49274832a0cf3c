/*
 * Holds two string attributes for a gateway CAN MM controller, gwbus and nameref; the code keeps
 * no other data and has no logic.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DsGateWayCANMMController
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
