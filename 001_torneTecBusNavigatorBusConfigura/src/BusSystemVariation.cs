using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;



namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This is the container class for the system varation section
    /// </summary>
    public class BusSystemVariation
    {
        #region Constructor

        /// <summary>
        /// Constructor for Bus System Variation section, intilaizes the network node
        /// </summary>
        public BusSystemVariation()
        {
            // NetworkNodes starts as an empty collection rather than null, though its setter still
            // accepts null later.
            networkNodes = new BusSystemNetworkNodes();
        }
        #endregion

        #region Properties

        private string busName = string.Empty;
        /// <summary>
        /// Gets or sets the Bus Name 
        /// </summary>
        [XmlAttribute("BusName")]
        public string BusName
        {
            get
            {
                return busName;
            }
            set
            {
                busName = value;
            }
        }

        private string databaseName = string.Empty;
        /// <summary>
        /// Gets or sets the database Name
        /// </summary>
        [XmlAttribute("Database")]
        public string DatabaseName
        {
            get
            {
                return databaseName;
            }
            set
            {
                databaseName = value;
            }
        }

        private int id;
        /// <summary>
        /// Gets or sets the ID for each system variation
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

        private string lastCreatedDateTime = string.Empty;
        /// <summary>
        /// Gets or sets the last created date and time for this Bus System for the Variation
        /// </summary>
        [XmlAttribute("LastCreated")]
        public string LastCreatedDateTime
        {
            get
            {
                return lastCreatedDateTime;
            }
            set
            {
                lastCreatedDateTime = value;
            }
        }

        private string trcFilePath = string.Empty;
        /// <summary>
        /// Gets or sets the TRC file path for this system variation
        /// </summary>
        [XmlAttribute("TrcFilePath")]
        public string TrcFilePath
        {
            get
            {
                return trcFilePath;
            }
            set
            {
                trcFilePath = value;
            }
        }

        /// <summary>
        /// Not serialised; after loading, it is false until code sets it.
        /// </summary>
        private bool isActive;
        /// <summary>
        /// Gets or sets if the System variation is active
        /// Note*** The <see cref="BusSystemVariation">BusSystemVariation </see> which has 
        /// the value of Variation Switch  will be true
        /// </summary>
        [XmlIgnore]
        public bool IsActive
        {
            get
            {
                return isActive;
            }
            set
            {
                isActive = value;
            }
        }

        private bool isPrevActive;
        /// <summary>
        /// Gets or sets if the System variation was previously active
        /// </summary>
        [XmlIgnore]
        public bool IsPreviouslyActive
        {
            get { return isPrevActive; }
            set { isPrevActive = value; }
        }

        private BusSystemNetworkNodes networkNodes;
        /// <summary>
        /// Gets or sets the Network Node Collection for the Bus System for this Varaiation
        /// </summary>
        [XmlElement("NetworkNodes")]
        public BusSystemNetworkNodes NetworkNodes
        {
            get
            {
                return networkNodes;
            }
            set
            {
                networkNodes = value;
            }
        }

        private BusSystemCaptureLPDUs captureLPDUs;
        /// <summary>
        /// Gets or sets the Capture Recieved and Transmitted LSDUs List for the entire torneTec bus system
        /// </summary>
        [XmlElement("CaptureLPDUs")]
        public BusSystemCaptureLPDUs CaptureLPDUs
        {
            get { return captureLPDUs; }
            set { captureLPDUs = value; }
        }
        #endregion

        /// <summary>
        /// Built on first call to GetVariationUniqueLPDUs and never rebuilt, so changes to
        /// NetworkNodes after that call are not reflected until a new variation object is used.
        /// </summary>
        Dictionary<string, UniqueLPDUs> variationUniqueLPDUs;
        /// <summary>
        /// Gets unique LPDU (RECU/SECU) collection for Variation.
        /// These values are dictionary based. And mostly usefull for variation conparison
        /// </summary>
        /// <returns></returns>
        public Dictionary<string,UniqueLPDUs> GetVariationUniqueLPDUs()
        {
            // Only the first call walks the nodes; every later call returns the same dictionary
            // instance, so callers that modify it change what all others see.
            if (this.variationUniqueLPDUs == null)
            {
                this.variationUniqueLPDUs = new Dictionary<string, UniqueLPDUs>();

                if ((networkNodes != null) && (networkNodes.NetworkNodeList != null) && (networkNodes.NetworkNodeList.Count > 0))
                {
                    // Nodes are visited in list order, so the first node to list a frame name
                    // decides which LPDU object is kept for that name.
                    foreach (BusSystemNetworkNode nwNode in networkNodes.NetworkNodeList)
                    {
                        if (nwNode.LPDUs != null)
                        {
                            List<BusSystemTXLPDU> txLpdues = nwNode.LPDUs.TXLPDUs;
                            List<BusSystemRXLPDU> rxLpdues = nwNode.LPDUs.RXLPDUs;

                            if (txLpdues != null)
                            {
                                foreach (BusSystemTXLPDU txLpdu in txLpdues)
                                {
                                    UniqueLPDUs uniqueLpdus = null;
                                    // Keyed by frame name with the default case-sensitive
                                    // comparer, so names differing only in case become separate
                                    // entries, unlike the case-insensitive name lookups elsewhere
                                    // in this document.
                                    if (!this.variationUniqueLPDUs.ContainsKey(txLpdu.Name))
                                    {
                                        uniqueLpdus = new UniqueLPDUs();
                                        this.variationUniqueLPDUs.Add(txLpdu.Name, uniqueLpdus);
                                    }
                                    else
                                    {
                                        uniqueLpdus = this.variationUniqueLPDUs[txLpdu.Name];
                                    }

                                    // Only the first TX LPDU seen for a name is stored; later TX
                                    // LPDUs with the same name from other nodes are not kept, only
                                    // their node names are added to its SendECU list.
                                    if (uniqueLpdus.TxLPDU == null)
                                    {
                                        uniqueLpdus.TxLPDU = txLpdu;
                                    }

                                    // SendECU is a list on the stored LPDU object itself, so this
                                    // adds to the LPDU that also lives in the node's TXLPDUs, not
                                    // to a copy. Example: nodes A and B both send "F1" gives one
                                    // entry with SendECU {A, B}.
                                    if (!uniqueLpdus.TxLPDU.SendECU.Contains(nwNode.Name))
                                        uniqueLpdus.TxLPDU.SendECU.Add(nwNode.Name);
                                }
                            }

                            if (rxLpdues != null)
                            {
                                foreach (BusSystemRXLPDU rxLpdu in rxLpdues)
                                {
                                    UniqueLPDUs uniqueLpdus = null;
                                    // A name can hold both a TX and an RX entry in the same
                                    // UniqueLPDUs; TX and RX are filled independently.
                                    if (!this.variationUniqueLPDUs.ContainsKey(rxLpdu.Name))
                                    {
                                        uniqueLpdus = new UniqueLPDUs();
                                        this.variationUniqueLPDUs.Add(rxLpdu.Name, uniqueLpdus);
                                    }
                                    else
                                    {
                                        uniqueLpdus = this.variationUniqueLPDUs[rxLpdu.Name];
                                    }

                                    if (uniqueLpdus.RxLPDU == null)
                                    {
                                        uniqueLpdus.RxLPDU = rxLpdu;
                                    }

                                    // The duplicate check keeps each receiving node listed once
                                    // even if a node lists the same RX frame twice.
                                    if (!uniqueLpdus.RxLPDU.RECU.Contains(nwNode.Name))
                                        uniqueLpdus.RxLPDU.RECU.Add(nwNode.Name);
                                }
                            }
                        }
                    }
                }
            }
            return this.variationUniqueLPDUs;
        }
    }
}
