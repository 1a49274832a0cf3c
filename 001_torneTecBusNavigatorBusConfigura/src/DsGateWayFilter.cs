/*
 * Describes a gateway filter in serializable form. It has type and direction attributes, a Message
 * element, repeated Variable elements and a PDUFormat element. The constructor creates an empty
 * message and variable list, so both are present even when the XML leaves them out.
 */
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DsGateWayFilter
    {
        const string STRJ1939 = "j1939";
        private string type;
        [XmlAttribute("type", Form = XmlSchemaForm.Unqualified)]
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        private string direction;
        [XmlAttribute("direction", Form = XmlSchemaForm.Unqualified)]
        public string Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        private DSGateWayMessage message;
        [XmlElement("Message")]
        public DSGateWayMessage Message
        {
            get { return message; }
            set { message = value; }
        }

        List<DsVariable> variableList;

        public DsGateWayFilter()
        {
            Message = new DSGateWayMessage();
            variableList = new List<DsVariable>();
        }

        [XmlElement("Variable")]
        public List<DsVariable> Variable
        {
            get { return variableList; }
            // A null value is ignored. Otherwise the given list itself becomes the variable list,
            // with no copy made.
            set
            {
                if (value == null)
                {
                    return;
                }
                variableList = value;
            }
        }
        private string pduFormat;
        [XmlElement("PDUFormat")]
        public string PDUFormat
        {
            get { return pduFormat; }
            set { pduFormat = value; }
        }
        /// <summary>
        /// The match is exact and case-sensitive, so only a Type of "j1939" gives true and "J1939"
        /// gives false.
        /// </summary>
        public bool IsFilterJ1939 { get { return this.Type == STRJ1939; } }
    }
}
