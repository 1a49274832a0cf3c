using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Class to map Receiver ECU
    /// </summary>
    public class DSReceivECU
    {
        /// <summary>
        /// Defaults to empty so an element without a Name attribute yields "" rather than null.
        /// </summary>
        string receiverEcuName = string.Empty;

        /// <summary>
        /// Constructor of DSReceivECU
        /// </summary>
        public DSReceivECU()
        {
        }

        /// <summary>
        /// Property to tell name of receiver
        /// </summary>
        [XmlAttribute("Name")]
        public string ReceiverEcuName
        {
            get
            {
                return receiverEcuName;
            }

            set
            {
                receiverEcuName = value;
            }
        }
    }
}
