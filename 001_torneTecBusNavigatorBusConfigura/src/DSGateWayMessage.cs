/*
 * Describes a gateway message: a Name element and the list of sending ECUs. The ECUs are kept in a
 * List<string> for code to use and are written to and read from the XML through the TXECUS array,
 * one TxECU element per name.
 */
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DSGateWayMessage
    {
        private string name;
        private List<string> ecuList;

        [XmlElement("Name")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// XmlIgnore hides the list itself from the serializer; the TXECUS property below handles
        /// the XML for it instead.
        /// </summary>
        [XmlIgnore]

        public List<string> TXECUList
        {
            get { return ecuList; }
            set { ecuList = value; }
        }

        public DSGateWayMessage()
        {
            TXECUList = new List<string>();
        }
        [XmlElement("TxECU")]
        public string[] TXECUS
        {
            get
            {
                // Copies the current names into a new array, so editing the array does not change
                // TXECUList.
                string[] arr = new string[TXECUList.Count];
                TXECUList.CopyTo(arr);
                return arr;
            }
            set
            {
                // Null keeps the current names; otherwise the list is cleared and refilled in
                // array order, so duplicate names are kept.
                if (value == null)
                {
                    return;
                }
                string[] vals = value;
                TXECUList.Clear();
                foreach (string var in vals)
                {
                    TXECUList.Add(var);
                }
            }
        }
    }
}
