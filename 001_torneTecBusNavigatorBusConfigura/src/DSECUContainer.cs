/*
 * Wraps the ECU entries of a database in a private list that XmlSerializer sees as repeated ECU
 * elements through an array property. Reading gives a new copy of the list and writing replaces
 * its contents.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DSECUContainer
    {
        List<DSECUData> ecuList;

        public DSECUContainer()
        {
            ecuList = new List<DSECUData>();
        }
        [XmlElement("ECU")]
        public DSECUData[] ECUList
        {
            get
            {
                // A new array is made on every read, so callers that loop over ECUList get a
                // snapshot of the list.
                DSECUData[] arr = new DSECUData[ecuList.Count];
                ecuList.CopyTo(arr);
                return arr;
            }
            set
            {
                // A null value is ignored and the current ECUs stay; anything else clears the list
                // first.
                if (value == null)
                {
                    return;
                }
                DSECUData[] vals = value;
                ecuList.Clear();
                foreach (DSECUData ecu in vals)
                {
                    ecuList.Add(ecu);
                }
            }
        }
    }
}
