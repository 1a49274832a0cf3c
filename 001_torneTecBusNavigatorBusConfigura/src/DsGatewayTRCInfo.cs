/*
 * Holds a single TRCPrefixGlobal string, written as a child element and not as an attribute.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DsGatewayTRCInfo
    {
        #region Elements
        private string trcPrefixGlobal;
        [XmlElement("TRCPrefixGlobal")]
        public string TRCPrefixGlobal
        {
            get { return trcPrefixGlobal; }
            set { trcPrefixGlobal = value; }
        }
        #endregion
    }
}
