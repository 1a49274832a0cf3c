using System.Xml.Schema;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Holds one ECU entry of a database: its name, as the attName attribute, and a single ECUVar
    /// child element of type DSMessageConfigParameter.
    /// </summary>
    public class DSECUData
    {
        #region Attributes
        string ecuName;
        [XmlAttribute("attName", Form = XmlSchemaForm.Unqualified)]
        public string ECUName
        {
            get { return ecuName; }
            set { ecuName = value; }
        }
        #endregion
        #region Elements

        private DSMessageConfigParameter ecuVar;
        [XmlElement("ECUVar")]
        public DSMessageConfigParameter ECUVar
        {
            get { return ecuVar; }
            set { ecuVar = value; }
        }
        #endregion
    }
}
