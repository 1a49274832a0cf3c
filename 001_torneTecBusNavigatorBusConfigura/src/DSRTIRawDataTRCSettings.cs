/*
 * Keeps an activity string and a list of byte maps, which XmlSerializer sees as repeated ByteMap
 * elements through an array property. The constructor creates the list, so the array getter never
 * meets null.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DSRTIRawDataTRCSettings
    {
        private List<DSRTIRawDataByteMap> byteMapList;
        private string isActive;

        /// Constructor
        public DSRTIRawDataTRCSettings()
        {
            byteMapList = new List<DSRTIRawDataByteMap>();
        }
        [XmlElement("A")]
        public string IsActive
        {
            get
            {
                return this.isActive;
            }
            set
            {
                this.isActive = value;
            }
        }
        [XmlElement("ByteMap")]
        public DSRTIRawDataByteMap[] ByteMap
        {
            get
            {
                // Copying means that replacing an element in the returned array does not reach the
                // stored list. The byte map objects themselves are shared, so changing their
                // fields does.
                DSRTIRawDataByteMap[] bmArray = new DSRTIRawDataByteMap[this.byteMapList.Count];
                this.byteMapList.CopyTo(bmArray);
                return bmArray;
            }
            // Replaces the existing entries with the assigned ones; null is ignored.
            set
            {
                if (value == null)
                { return; }
                this.byteMapList.Clear();
                foreach (DSRTIRawDataByteMap bm in value)
                {
                    this.byteMapList.Add(bm);
                }
            }
        }
    }       
}
