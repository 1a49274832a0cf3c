using System.Xml;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This is the container class for tornetec bus system associated LSDU
    /// </summary>
    public class DsAssociatedLPDU
    {
        #region Properties

        private string name = string.Empty;
        /// <summary>
        /// Gets or sets the LSDU name
        /// </summary>
        [XmlAttribute("Name")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        #endregion
    }
}
