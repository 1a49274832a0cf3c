using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Class to map sender ECU
    /// </summary>
    public class DSSenderECU 
    {
        /// <summary>
        /// Defaults to empty so an element without a Name attribute yields "" rather than null.
        /// </summary>
        string senderEcuName = string.Empty;

        /// <summary>
        /// Constructor of DSSenderECU
        /// </summary>
        public DSSenderECU()
        {
            
        }

        /// <summary>
        /// Property to tell sender ecu name
        /// </summary>
        [XmlAttribute("Name")]
        public string SenderECUName
        {
            get
            {
                return senderEcuName;
            }

            set
            {
                senderEcuName = value;
            }
        }
    }
}
