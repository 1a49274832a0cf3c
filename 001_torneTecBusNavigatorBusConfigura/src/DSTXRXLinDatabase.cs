using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Class to map lin bus system
    /// </summary>
    public class LINBusSystemContainer
    {
        BusSystemLINDetails busSysLinDetails;

        /// <summary>
        /// Constructor of LINBusSystemContainer
        /// </summary>
        public LINBusSystemContainer()
        {
            // Created up front; LoadMessages still reads BusSystemLINDetails.Controllers without
            // checking BusSystemLINDetails for null.
            busSysLinDetails = new BusSystemLINDetails();
        }

        /// <summary>
        /// LIN bus system
        /// </summary>
        [XmlElement("LIN")]
        public BusSystemLINDetails BusSystemLINDetails
        {
            get
            {
                return busSysLinDetails;
            }

            set
            {
                busSysLinDetails = value;
            }
        }
    }

    /// <summary>
    /// Class to map database content
    /// </summary>
    public class LINDatabaseContainer
    {
        List<DSLINDatabase> databasesList = new List<DSLINDatabase>();

        /// <summary>
        /// Constructor of LINDatabaseContainer
        /// </summary>
        public LINDatabaseContainer()
        {
        }

        /// <summary>
        /// LIN Databases
        /// </summary>
        [XmlElement("Database")]
        public List<DSLINDatabase> Databases
        {
            get
            {
                return databasesList;
            }

            set
            {
                // Null is ignored so the database list is never null.
                if (value == null)
                {
                    return;
                }

                databasesList = value;
            }
        }

        /// <summary>
        /// Fn to AddDatabseToList
        /// </summary>
        /// <param name="thisDatabase">DSLINDatabase</param>
        public void AddDatabseToList(DSLINDatabase thisDatabase)
        {
            // Duplicate detection is by reference, so two databases with the same name can both be
            // added and the indexer then returns the first.
            if (!databasesList.Contains(thisDatabase))
            {
                databasesList.Add(thisDatabase);
            }
        }

        /// <summary>
        /// Returns the databas for given database name, returns null if no database found matching the name
        /// </summary>
        /// <param name="databaseName">Name of the database</param>
        /// <returns>The prospective database</returns>
        [XmlIgnore]
        public DSLINDatabase this[string databaseName]
        {
            get
            {
                // Matching here is exact and case-sensitive, whereas LoadMessages matches names
                // ignoring case, so a name may link in Init yet not be found here.
                foreach (DSLINDatabase dbase in databasesList)
                {
                    if (dbase.DatabaseName == databaseName)
                    {
                        return dbase;
                    }
                }

                // Returns null rather than throwing when no database has this name.
                return null;
            }
        }
    }

    /// <summary>
    /// Class to map LIN nodes
    /// </summary>
    public class LINSystem
    {
        string guid = string.Empty;
        string name = string.Empty;
        VersionInformation versionInfo;
        DsLINDatabases databases;
        LINBusSystemContainer linBusSystem;

        /// <summary>
        /// Constructor of LINSystem
        /// </summary>
        public LINSystem()
        {
            // Databases and bus system exist from construction; VersionInfo stays null until set
            // or read from XML.
            databases = new DsLINDatabases();
            linBusSystem = new LINBusSystemContainer();
        }

        /// <summary>
        /// Property to get name of the system
        /// </summary>
        [XmlAttribute("attName")]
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
        /// Property to get guid of the system
        /// </summary>
        [XmlAttribute("attGUID")]
        public string GUID
        {
            get
            {
                return guid;
            }

            set
            {
                guid = value;
            }
        }

        /// <summary>
        /// Property to get versioninfo of the system
        /// </summary>
        [XmlElement("VersionInformation")]
        public VersionInformation VersionInfo
        {
            get
            {
                return versionInfo;
            }

            set
            {
                versionInfo = value;
            }
        }

        /// <summary>
        /// Property to get databases of the system
        /// </summary>
        [XmlElement("Databases")]
        public DsLINDatabases Databases
        {
            get
            {
                return databases;
            }

            set
            {
                databases = value;
            }
        }

        /// <summary>
        /// Property to get lin bus system
        /// </summary>
        [XmlElement("BusSystems")]
        public LINBusSystemContainer LINBusSystem
        {
            get
            {
                return linBusSystem;
            }

            set
            {
                linBusSystem = value;
            }
        }
        
        /// <summary>
        /// Fn to initialize LIN system
        /// </summary>
        public bool Init()
        {
            // Must run after the document is loaded, because it links database frames to the node
            // frames that were read. It always returns true, even when nothing was linked.
            LoadMessages();
            return true;
        }

        /// <summary>
        /// Fn to LoadMessages
        /// </summary>
        private void LoadMessages()
        {
            if (LINBusSystem != null && (Databases != null))
            {
                if (LINBusSystem.BusSystemLINDetails.Controllers != null)
                {
                    foreach (BusSystemController controller in LINBusSystem.BusSystemLINDetails.Controllers)
                    {
                        if (controller != null && controller.Variations != null)
                        {
                            foreach (BusSystemVariation variation in controller.Variations.VariationList)
                            {
                                // Every database whose name matches the variation, ignoring case,
                                // is linked, so duplicate names mean the last match wins for each
                                // frame.
                                if (variation != null && Databases.LINDatabaseContainer != null && Databases.LINDatabaseContainer.Databases != null)
                                {
                                    foreach (var database in Databases.LINDatabaseContainer.Databases)
                                    {
                                        if (string.Equals(database.DatabaseName, variation.DatabaseName, System.StringComparison.CurrentCultureIgnoreCase))
                                        {
                                            AssignDbMsgAndSignal(variation, database);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fn to AssignDbMsgAndSignal
        /// </summary>
        /// <param name="variation">Bus system Variation</param>
        /// <param name="database">Database</param>
        private void AssignDbMsgAndSignal(BusSystemVariation variation, DSLINDatabase database)
        {
            // For each database frame, every node of the variation is searched by name and ID; a
            // frame may be linked as RX on one node and TX on another, or both on the same node.
            foreach (DSLPDU thisLpdu in database.DSLPDUs.LPDU)
            {
                if (variation.NetworkNodes != null)
                {
                    foreach (var node in variation.NetworkNodes.NetworkNodeList)
                    {
                        if (node != null)
                        {
                            if (node.LPDUs != null)
                            {
                                if (node.LPDUs.GetRxLpdu(thisLpdu.Name, thisLpdu.ID) != null)
                                {
                                    // The lookup is repeated rather than reused; both calls must
                                    // return the same instance for the link to land on the checked
                                    // frame.
                                    BusSystemRXLPDU thisRXLpdu = node.LPDUs.GetRxLpdu(thisLpdu.Name, thisLpdu.ID);
                                    // This replaces any earlier link, so the order of databases
                                    // and variations decides which frame is kept.
                                    thisRXLpdu.DsLPDU = thisLpdu;
                                    // Assign signal info of RX LPDU
                                    AssignDBSignalDetails(thisRXLpdu, thisLpdu);
                                }

                                if (node.LPDUs.GetTxLpdu(thisLpdu.Name, thisLpdu.ID) != null)
                                {
                                    BusSystemTXLPDU thisTXLpdu = node.LPDUs.GetTxLpdu(thisLpdu.Name, thisLpdu.ID);
                                    thisTXLpdu.DsLPDU = thisLpdu;
                                    // Assign signal info of TX LPDU
                                    AssignDBSignalDetails(thisTXLpdu, thisLpdu);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fn to AssignDBSignalDetails
        /// </summary>
        /// <param name="thisTxLpdu">Tx LPDU</param>
        /// <param name="lpdu">LPDU</param>
        private void AssignDBSignalDetails(BusSystemTXLPDU thisTxLpdu, DSLPDU lpdu)
        {
            // Only signals whose names exist on the node frame are linked; database signals
            // missing there are skipped, and node signals absent from the database keep their
            // previous link.
            foreach (DsISignal thisSignal in lpdu.SignalList.ISignal)
            {
                if (thisTxLpdu.Signals.GetSignal(thisSignal.Name) != null)
                {
                    thisTxLpdu.Signals.GetSignal(thisSignal.Name).DbDsISignal = thisSignal;
                }
            }
        }

        /// <summary>
        /// Fn to AssignDBSignalDetails
        /// </summary>
        /// <param name="thisRxLpdu">Rx LPDU</param>
        /// <param name="lpdu">LPDU</param>
        private void AssignDBSignalDetails(BusSystemRXLPDU thisRxLpdu, DSLPDU lpdu)
        {
            foreach (DsISignal thisSignal in lpdu.SignalList.ISignal)
            {
                if (thisRxLpdu.Signals.GetSignal(thisSignal.Name) != null)
                {
                    thisRxLpdu.Signals.GetSignal(thisSignal.Name).DbDsISignal = thisSignal;
                }
            }
        }
    }
}
