using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Class to map the LIN Database
    /// </summary>
    public class DSLINDatabase
    {
        /// <summary>
        /// Starts empty rather than null, so a database read without a DatabaseName attribute still
        /// compares by value in lookups.
        /// </summary>
        string databaseName = string.Empty;
        DSLINNetworNodes networkNodes;
        DSLPDUs lpdus;

        /// <summary>
        /// Constructor of DSLINDatabase
        /// </summary>
        public DSLINDatabase()
        {
            // Both children are created here so a freshly built database can be filled through
            // NetworkNodes and DSLPDUs without null checks; the XML reader may later replace them.
            networkNodes = new DSLINNetworNodes();
            lpdus = new DSLPDUs();
        }

        /// <summary>
        /// Property to tell database name
        /// </summary>
        [XmlAttribute("DatabaseName")]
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

        /// <summary>
        /// Property to map DSLINNetworNodes List
        /// </summary>
        [XmlElement("NetworkNodes")]
        public DSLINNetworNodes NetworkNodes
        {
            get
            {
                return networkNodes;
            }

            set
            {
                // Unlike the list setters, these setters accept null, and callers that walk
                // NetworkNodes or DSLPDUs then fail on access.
                networkNodes = value;
            }
        }

        /// <summary>
        /// Property to map DSLPDUs List
        /// </summary>
        [XmlElement("LPDUs")]
        public DSLPDUs DSLPDUs
        {
            get
            {
                return lpdus;
            }

            set
            {
                // LINSystem reads database.DSLPDUs.LPDU without a null check, so leaving this null
                // breaks Init.
                lpdus = value;
            }
        }
    }
    /// <summary>
    /// Class to map DSLINDatabase List
    /// </summary>
    public class DsLINDatabases
    {
        /// <summary>
        /// Maps the LIN element under Databases to the container that holds every database.
        /// </summary>
        LINDatabaseContainer linDatabaseContainer;

        /// <summary>
        /// Constructor of DsLINDataBases
        /// </summary>
        public DsLINDatabases()
        {
            linDatabaseContainer = new LINDatabaseContainer();
        }

        /// <summary>
        /// Property to map LIN Container List
        /// </summary>
        [XmlElement("LIN")]
        public LINDatabaseContainer LINDatabaseContainer
        {
            get
            {
                return linDatabaseContainer;
            }

            set
            {
                linDatabaseContainer = value;
            }
        }
    }

    /// <summary>
    /// Class to map the LIN Network Node
    /// </summary>
    public class DSLINNetworkNode
    {
        string functionID = string.Empty;
        uint initialNAD = 0;
        string name = string.Empty;
        /// <summary>
        /// Defaults are written back out when the attributes are absent on read; Protocol starts as
        /// "0.0" and Type as "TRCFeature".
        /// </summary>
        string protocol = "0.0";
        string supplierID = string.Empty;
        string type = "TRCFeature";
        string variantID = string.Empty;

        /// <summary>
        /// Property to tell function ID of Network Node
        /// </summary>
        [XmlAttribute("FunctionID")]
        public string FunctionID
        {
            get
            {
                return functionID;
            }

            set
            {
                functionID = value;
            }
        }

        /// <summary>
        /// Property to tell intial NAD of Network Node
        /// </summary>
        [XmlAttribute("InitialNAD")]
        public uint InitialNAD
        {
            get
            {
                return initialNAD;
            }

            set
            {
                initialNAD = value;
            }
        }

        /// <summary>
        /// Property to tell name of Network Node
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
        /// Property to tell protocol of Network Node
        /// </summary>
        [XmlAttribute("Protocol")]
        public string Protocol
        {
            get
            {
                return protocol;
            }

            set
            {
                protocol = value;
            }
        }

        /// <summary>
        /// Property to tell Supplier ID of Network node
        /// </summary>
        [XmlAttribute("SupplierID")]
        public string SupplierID
        {
            get
            {
                return supplierID;
            }

            set
            {
                supplierID = value;
            }
        }

        /// <summary>
        /// Property to tell Type of Network Node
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
        /// Property to tell VariantID of Network Node
        /// </summary>
        [XmlAttribute("VariantID")]
        public string VariantID
        {
            get
            {
                return variantID;
            }

            set
            {
                variantID = value;
            }
        }
    }

    /// <summary>
    /// Class to map Network Node List
    /// </summary>
    public class DSLINNetworNodes
    {
        List<DSLINNetworkNode> linNWNodes = new List<DSLINNetworkNode>();

        /// <summary>
        /// Property to get NetworkNode
        /// </summary>
        [XmlElement("NetworkNode")]
        public List<DSLINNetworkNode> NetworkNode
        {
            get
            {
                return linNWNodes;
            }

            set
            {
                // A null assignment is ignored so the list is never null.
                if (value == null)
                {
                    return;
                }

                linNWNodes = value;
            }
        }

        /// <summary>
        /// Fn to Add NetworkNode
        /// </summary>
        /// <param name="thisNetworkNode">Network node</param>
        public void AddNetworkNode(DSLINNetworkNode thisNetworkNode)
        {
            // Contains uses reference equality because DSLINNetworkNode has no Equals override, so
            // two nodes with the same Name are both added.
            if (!linNWNodes.Contains(thisNetworkNode))
            {
                linNWNodes.Add(thisNetworkNode);
            }
        }
    }

    /// <summary>
    /// Class to map LPDU
    /// </summary>
    public class DSLPDU
    {
        /// <summary>
        /// A database frame. ID and DLC are unsigned here, while LPDU uses int for the same
        /// attributes.
        /// </summary>
        string checkSumType = string.Empty;
        uint dataLength = 0;
        uint id;
        string name = string.Empty;
        List<DSSenderECU> senderEcus = new List<DSSenderECU>();
        List<DSReceivECU> receiveEcus = new List<DSReceivECU>();
        DsISignals signals;

        /// <summary>
        /// Constructor of DSLPDU
        /// </summary>
        public DSLPDU()
        {
            // The signal list starts non-null because AssignDBSignalDetails iterates
            // SignalList.ISignal directly.
            signals = new DsISignals();
        }

        /// <summary>
        /// Property to tell Checksum type of LPDU
        /// </summary>
        [XmlAttribute("ChecksumType")]
        public string CheckSumType
        {
            get
            {
                return checkSumType;
            }

            set
            {
                checkSumType = value;
            }
        }

        /// <summary>
        /// Property to tell Data Length of LPDU
        /// </summary>
        [XmlAttribute("DLC")]
        public uint DLC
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
        /// Property to tell ID of LPDU
        /// </summary>
        [XmlAttribute("ID")]
        public uint ID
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
        /// Property to tell Name of LPDU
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
        /// Property to map Sender ECU List
        /// </summary>
        [XmlElement("Sender")]
        public List<DSSenderECU> SenderECUs
        {
            get
            {
                return senderEcus;
            }

            set
            {
                // Null is ignored so sender and receiver lists stay iterable.
                if (value == null)
                {
                    return;
                }

                senderEcus = value;
            }
        }
        
        /// <summary>
        /// Property to map Receiver ECU List
        /// </summary>
        [XmlElement("Receiver")]
        public List<DSReceivECU> ReceiveECUs
        {
            get
            {
                return receiveEcus;
            }

            set
            {
                if (value == null)
                {
                    return;
                }

                receiveEcus = value;
            }
        }

        /// <summary>
        /// Property to map DsISignals List
        /// </summary>
        [XmlElement("ISignals")]
        public DsISignals SignalList
        {
            get
            {
                return signals;
            }

            set
            {
                // Unlike the list setters, this accepts null, and a null SignalList makes
                // AssignDBSignalDetails throw.
                if (!object.ReferenceEquals(signals, value))
                {
                    signals = value;
                }
            }
        }
    }
    /// <summary>
    /// Class to map DSLPDUs
    /// </summary>
    public class DSLPDUs
    {
        /// <summary>
        /// Plain frames and event frames are kept in separate lists; only LPDU is linked to node
        /// frames by LINSystem.
        /// </summary>
        List<DSLPDU> lpduList = new List<DSLPDU>();
        List<DsEventLPDU> eventPduList = new List<DsEventLPDU>();
        /// <summary>
        /// Property to get LPDU List
        /// </summary>
        [XmlElement("LPDU")]
        public List<DSLPDU> LPDU
        {
            get
            {
                return lpduList;
            }

            set
            {
                // Null is ignored so both lists stay non-null.
                if (value == null)
                {
                    return;
                }

                lpduList = value;
            }
        }

        /// <summary>
        /// Property to get EventLPDU List
        /// </summary>
        [XmlElement("EventLPDU")]
        public List<DsEventLPDU> EventLPDUs
        {
            get
            {
                return eventPduList;
            }

            set
            {
                if (value == null)
                {
                    return;
                }

                eventPduList = value;
            }
        }

        /// <summary>
        /// Fn to Add LPDU
        /// </summary>
        /// <param name="thisLPDU">LPDU</param>
        public void AddLPDU(DSLPDU thisLPDU)
        {
            // Duplicates are detected by reference only, so an equal but distinct LPDU object is
            // added again.
            if (!lpduList.Contains(thisLPDU))
            {
                lpduList.Add(thisLPDU);
            }
        }
    }
}
