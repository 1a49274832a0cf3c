/*
 * Groups named ECUs under a direction attribute. The ECUs are serialized as repeated ECU elements
 * straight from a List<DsECU>.
 */
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DsECUList
    {
        #region Attribute
        private string direction;
        /// <summary>
        /// Message TX or RX direction
        /// </summary>
        [XmlAttribute("direction", Form = XmlSchemaForm.Unqualified)]
        public string Direction
        {
            get { return direction; }
            set { direction = value; }
        }
        #endregion
        #region Element
        private List<DsECU> namedECUList;
        public DsECUList()
        {
            namedECUList = new List<DsECU>();
        }
        [XmlElement("ECU")]
        public List<DsECU> ECU
        {
            get { return namedECUList; }
            // A null value keeps the current list. Any other list is stored as the very same
            // object, not copied, so later changes the caller makes to it show up here.
            set
            {
                if (value == null)
                {
                    return;
                }
                namedECUList = value;
            }
        }
        #endregion
    }
}
