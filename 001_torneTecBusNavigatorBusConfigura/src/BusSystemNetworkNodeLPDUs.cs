using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This is a container class for torneTec bus system LSDU collections for a network node
    /// </summary>
    public class BusSystemNetworkNodeLPDUs
    {
        #region Private Methods

        List<BusSystemRXLPDU> rxLPDUList = new List<BusSystemRXLPDU>();
        List<BusSystemTXLPDU> txLPDUList = new List<BusSystemTXLPDU>();
        /// <summary>
        /// Default written to the Type attribute when the document does not supply one.
        /// </summary>
        string type = "TRCFeature";
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the LSDU type
        /// </summary>
        [XmlAttribute("Type")]
        public string Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }

        /// <summary>
        /// Gets or sets the recieved LSDU List
        /// </summary>
        [XmlElement("RXLPDU")]
        public List<BusSystemRXLPDU> RXLPDUs
        {
            get
            {
                return rxLPDUList;
            }
            set
            {
                // Null is ignored so RXLPDUs stays non-null for the lookups and the serializer.
                if (value == null)
                {
                    return;
                }
                rxLPDUList = value;
            }
        }

        /// <summary>
        /// Gets or sets the tranmitted LDSU List
        /// </summary>
        [XmlElement("TXLPDU")]
        public List<BusSystemTXLPDU> TXLPDUs
        {
            get
            {
                return txLPDUList;
            }
            set
            {
                if (value == null)
                {
                    return;
                }
                txLPDUList = value;
            }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Gets the reveiced LSDU from the List
        /// </summary>
        /// <param name="messageName">Name of the LSDU</param>
        /// <param name="msgID">ID of the LSDU</param>
        /// <returns>Recieved LSDU if found in List else null</returns>
        public BusSystemRXLPDU GetRxLpdu(string messageName, uint msgID)
        {
            BusSystemRXLPDU lpdu = null;
            if ((rxLPDUList != null) && (rxLPDUList.Count > 0))
            {
                foreach (BusSystemRXLPDU tempLpdu in rxLPDUList)
                {
                    // Both name (case-insensitive, current culture) and ID must match; a frame
                    // with the right name but another ID is not returned. Null entries are
                    // skipped.
                    if ((tempLpdu != null) && (string.Equals(messageName, tempLpdu.Name, StringComparison.CurrentCultureIgnoreCase))
                        && (tempLpdu.ID == msgID))
                    {
                        lpdu = tempLpdu;
                        break;
                    }
                }
            }
            return lpdu;
        }
        /// <summary>
        /// Gets the transmitted LSDU from the List
        /// </summary>
        /// <param name="messageName">Name of the LSDU</param>
        /// <param name="msgID">ID of the LSDU</param>
        /// <returns>Transmitted LSDU if found in List else null</returns>
        public BusSystemTXLPDU GetTxLpdu(string messageName, uint msgID)
        {
            BusSystemTXLPDU lpdu = null;
            if ((txLPDUList != null) && (txLPDUList.Count > 0))
            {
                foreach (BusSystemTXLPDU tempLpdu in txLPDUList)
                {
                    // Same rule as the RX lookup: name and ID must both match, first match wins.
                    if ((tempLpdu != null) && (string.Equals(messageName, tempLpdu.Name, StringComparison.CurrentCultureIgnoreCase))
                        && (tempLpdu.ID == msgID))
                    {
                        lpdu = tempLpdu;
                        break;
                    }
                }
            }
            return lpdu;
        }
        #endregion
    }
}
