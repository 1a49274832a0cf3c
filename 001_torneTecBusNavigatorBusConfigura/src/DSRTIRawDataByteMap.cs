/*
 * A message variable with a short Index, written as the attIdx attribute; DSRTIRawDataTRCSettings
 * holds a list of these as ByteMap elements.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DSRTIRawDataByteMap : DSRTIMessageVariable
    {
        private short index;
        [XmlAttribute("attIdx")]
        public short Index
        {
            get
            {
                return this.index;
            }
            set
            {
                this.index = value;
            }
        }
    }
}
