using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Class to map LPDU
    /// </summary>
    public class LPDU
    {
        /// <summary>
        /// Frame description with int ID and DLC and a FrameType attribute; the ECU lists are not
        /// serialized.
        /// </summary>
        string checksumType = string.Empty;
        int dataLength = 0;
        int id;
        string name = string.Empty;
        FrameType frameType;
        IList<string> receiveECU;
        IList<string> sendECU;

        /// <summary>
        /// Constructor of LPDU
        /// </summary>
        public LPDU()
        {
            // Both ECU lists start empty, but their setters accept null, so callers that replace
            // them must not pass null.
            sendECU = new List<string>();
            receiveECU = new List<string>();
        }

        /// <summary>
        /// Property to get checksumeType of LPDU
        /// </summary>
        [XmlAttribute("ChecksumType")]
        public string ChecksumType
        {
            get
            {
                return checksumType;
            }

            set
            {
                checksumType = value;
            }
        }

        /// <summary>
        /// Property to get dataLength of LPDU
        /// </summary>
        [XmlAttribute("DLC")]
        public int DataLength
        {
            get
            {
                return dataLength;
            }

            set
            {
                dataLength = value;
            }
        }

        /// <summary>
        /// Property to get Frametype of LPDU
        /// </summary>
        [XmlAttribute("FrameType")]
        public FrameType FrameType
        {
            get
            {
                return frameType;
            }

            set
            {
                frameType = value;
            }
        }

        /// <summary>
        /// Property to get ID of LPDU
        /// </summary>
        [XmlAttribute("ID")]
        public int ID
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        /// <summary>
        /// Property to get Name of LPDU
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

        /// <summary>
        /// Property to get Receiver ECU
        /// </summary>
        [XmlIgnore]
        public IList<string> RECU
        {
            // XmlIgnore keeps the receiver names out of the XML; they exist only in memory.
            get
            {
                return receiveECU;
            }

            set
            {
                receiveECU = value;
            }
        }

        /// <summary>
        /// Property to get sender ECU
        /// </summary>
        [XmlIgnore]
        public IList<string> SendECU
        {
            get
            {
                return sendECU;
            }

            set
            {
                sendECU = value;
            }
        }
    }
}
