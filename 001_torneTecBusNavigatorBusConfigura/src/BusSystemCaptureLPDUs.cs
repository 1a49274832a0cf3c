/*
 * Wraps the list of CaptureLPDU entries together with a Type attribute for XML serialization.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class BusSystemCaptureLPDUs
    {
        List<BusSystemCaptureLPDU> captureLPDUs = new List<BusSystemCaptureLPDU>();
        /// <summary>
        /// Defaults to "TRCFeature", so a document without the Type attribute still yields that
        /// value after reading.
        /// </summary>
        string type = "TRCFeature"; 
        

        [XmlAttribute("Type")]
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// XmlElement on a list writes each entry as a repeated CaptureLPDU element directly inside
        /// this one, with no wrapper element.
        /// </summary>
        [XmlElement("CaptureLPDU")]
        public List<BusSystemCaptureLPDU> CaptureLPDUList
        {
            get { return captureLPDUs; }
            set { captureLPDUs = value; }
        }
    }
}
