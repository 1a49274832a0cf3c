/*
 * Builds the RTI CAN MM main block for a universal database from a DSDatabase and the bus
 * communication matrices, and picks a DBC file name that no matrix already uses.
 * GenerateCANMMBlockSettings creates a new block, keeps the database in a field and fills the
 * block in a fixed order. The private Create methods share those two fields. The ECU and message
 * steps write into the Settings container, so they only work after CreateGlobalSettings has
 * created it. DBCName is read during generation, so it must be assigned first; otherwise the
 * block's UDDB name is the empty string.
 */
using System;
using System.Collections.Generic;

using torneTec.BusNavigator.Automation.Internal;
using System.Collections;
using System.Globalization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class UDDBConfiguration
    {
        #region Constants 

        private const string underScore = "_";
        private const string MainBlock = "MainBlock";
        #endregion

        private List<string> m_SelectedMsgs;
        /// <summary>
        /// This is the source of the existing DBC file names and of the count used for the block
        /// index.
        /// </summary>
        private IBnCommunicationMatrices matrices;

        /// <summary>
        /// For final writing the RTI-GEN to the universal DBC.
        /// </summary>
        private DSDatabase m_dsDatabase;
        /// <summary>
        /// For final writing the RTI-MM to the universal DBC.
        /// </summary>
        private DSRTICANMMMainBlock m_rtiCANMMMainBlock;

        private string m_DBCName = String.Empty;


        #region Constructor

        public UDDBConfiguration(IBnCommunicationMatrices matrices)
        {
            m_SelectedMsgs = new List<string>();
            this.matrices = matrices;
        }

        #endregion

        /// <summary>
        /// An empty matrix set returns the empty string with attId 0. Otherwise the method tries
        /// the plain name, then name_1, name_2 and so on, and attId is one more than the suffix
        /// used. Example: with existing {"a"} and input "a", "a" is taken, so the method tries
        /// "a_1", which is free, and returns "a_1" with attId 2. A free "b" gives "b" with attId 1.
        /// The Count+1 candidates are all distinct, so one of them is always free. A null or empty
        /// input with existing names comes back unchanged with attId 0.
        /// </summary>
        internal string GetUniqueDBCName(string dbcFilename, out int attId)
        {
            Hashtable dbcFileHash = GetDBCFileNamesForController();
            attId = 0;
            if (dbcFileHash != null && dbcFileHash.Count < 1)
            {
                return String.Empty;
            }

            string baseName = dbcFilename;
            if (!String.IsNullOrEmpty(baseName))
            {
                for (int i = 1; i <= (dbcFileHash.Count + 1); i++)
                {
                    // The keys are compared without regard to case, as file names are.
                    if (!dbcFileHash.ContainsKey(baseName))
                    {
                        attId = i;
                        break;
                    }
                    baseName = dbcFilename + underScore + i.ToString(CultureInfo.InvariantCulture);
                }
            }
            return baseName;
        }


        /// <summary>
        /// Builds a case-insensitive set of the matrices' source DBC file names, so names that
        /// differ only in case count once.
        /// </summary>
        private Hashtable GetDBCFileNamesForController()
        {
            Hashtable dbcFileNameHash = new Hashtable(StringComparer.OrdinalIgnoreCase);

            foreach (IBnCommunicationMatrix busMatrix in matrices)
            {
                if (!dbcFileNameHash.ContainsKey(busMatrix.SourceDBCFile))
                {
                    dbcFileNameHash.Add(busMatrix.SourceDBCFile, busMatrix.SourceDBCFile);
                }
            }
            return dbcFileNameHash;
        }

        #region Generation of file entries

        /// <summary>
        /// Each call replaces both the block and the stored database, so results from earlier calls
        /// are not shared. The catch rethrows with the original stack trace.
        /// </summary>
        public DSRTICANMMMainBlock GenerateCANMMBlockSettings(DSDatabase dsDatabase)
        {
            try
            {
                m_rtiCANMMMainBlock = new DSRTICANMMMainBlock();
                m_dsDatabase = dsDatabase;

                CreateMainBlockSettings();
                CreateCANMMDBLinkSettings();
                CreateRTICANMMGenInfo();
                CreateTRCInfos();
                CreateGlobalSettings();

                CreateECUInformation();

                CreateRTIMessages();
            }
            catch (Exception)
            {
                throw;
            }
            return m_rtiCANMMMainBlock;
        }


        private void CreateTRCInfos()
        {
			m_rtiCANMMMainBlock.TRCInfos = new DSRTITRCInfoSettings();
            
        }

        private void CreateMainBlockSettings()
        {
            m_rtiCANMMMainBlock.UDDBName = DBCName;
            m_rtiCANMMMainBlock.Type = MainBlock;
            m_rtiCANMMMainBlock.IsUDDB = true;
            // The index is one past the number of matrices, so 3 matrices give "4". The invariant
            // culture keeps the digits independent of locale.
            m_rtiCANMMMainBlock.Index = Convert.ToString((matrices.Count + 1), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// To generate the Database link setting for RTI-CAN MM file. 
        /// </summary>
        private void CreateCANMMDBLinkSettings()
        {
            // Date, name and the invariant-culture string of the database ID are copied so that
            // the block refers to the database it was built from.
            m_rtiCANMMMainBlock.DataBaseLink = new DSRTIDataBaseLink();
            m_rtiCANMMMainBlock.DataBaseLink.Date = m_dsDatabase.Date;
            m_rtiCANMMMainBlock.DataBaseLink.Name = m_dsDatabase.Name;
            m_rtiCANMMMainBlock.DataBaseLink.Id = Convert.ToString(m_dsDatabase.ID, CultureInfo.InvariantCulture);
            m_rtiCANMMMainBlock.DataBaseLink.IsActive = "ON";
        }

        /// <summary>
        /// To generate the general information setting for RTI-CAN MM file. 
        /// </summary>
        private void CreateRTICANMMGenInfo()
        {
            m_rtiCANMMMainBlock.GenInfo = new DSRTIGeneralInfoSettings();
            // The invariant culture keeps "-1" the same in every locale.
            m_rtiCANMMMainBlock.GenInfo.Variation = Convert.ToString(-1, CultureInfo.InvariantCulture);
            m_rtiCANMMMainBlock.GenInfo.CANName = String.Empty;
            m_rtiCANMMMainBlock.GenInfo.Gateway = "OFF";
            m_rtiCANMMMainBlock.GenInfo.IsJ1939 = "OFF";
        }

        /// <summary>
        /// To generate the global settings for RTI-CAN MM file. 
        /// </summary>
        private void CreateGlobalSettings()
        {
            m_rtiCANMMMainBlock.Settings = new DSRTISettingsContainer();
            m_rtiCANMMMainBlock.Settings.GlobalSettings = new DSRTIGlobalSettingsContainer();
            m_rtiCANMMMainBlock.Settings.GlobalSettings.GenericContainer = new DSRTIGenericSettingsContainer();
        }

        /// <summary>
        /// To generate the ECU settings for RTI-CAN MM file. .
        /// </summary>
        private void CreateECUInformation()
        {
            // The container is always created. Count and ECUList are set only when the database
            // holds at least one ECU.
            m_rtiCANMMMainBlock.Settings.ECUs = new DSRTIECUContainer();
            List<DSRTIECUSettings> rtiEcus = GetRTIECUSettings();
            if (rtiEcus != null)
            {
                // Convert.ToInt16 throws an overflow above 32767 ECUs, which fails the whole block.
                m_rtiCANMMMainBlock.Settings.ECUs.Count = Convert.ToInt16(rtiEcus.Count);
                m_rtiCANMMMainBlock.Settings.ECUs.ECUList = rtiEcus;
            }
        }

        /// <summary>
        /// Returns null for a missing or empty ECU array. Null entries are skipped, so the count
        /// can be smaller than the array length; for example, three entries with one null give two
        /// settings.
        /// </summary>
        private List<DSRTIECUSettings> GetRTIECUSettings()
        {
            DSECUData[] dsEcus = m_dsDatabase.ECUContainer.ECUList;
            if ((dsEcus == null) || (dsEcus.Length <= 0))
            {
                return null;
            }

            List<DSRTIECUSettings> ecuSettingsList = new List<DSRTIECUSettings>();

            foreach (DSECUData ecu in dsEcus)
            {
                if (ecu != null)
                {
                    DSRTIECUSettings eCUSettings = new DSRTIECUSettings();
                    eCUSettings.Name = ecu.ECUName;
                    eCUSettings.Generic = new DSRTIECUGenericSettingsContainer();
                    ecuSettingsList.Add(eCUSettings);
                }
            }
            return ecuSettingsList;

        }



        /// <summary>
        /// To generate the messages settings for RTI-CAN MM file. .
        /// </summary>
        private void CreateRTIMessages()
        {
            // The message container exists even when the database has no messages.
            m_rtiCANMMMainBlock.Settings.Messages = new DSRTIMessageContainer();
            if (m_dsDatabase.MessageList != null)
            {
                List<DSMessage> dsMessages = m_dsDatabase.MessageList.Messages;
                if ((null != dsMessages) && (dsMessages.Count > 0))
                {
                    m_rtiCANMMMainBlock.HasMessages = false;
                    foreach (DSMessage dsMessage in dsMessages)
                    {
                        // Each database message becomes an RTI message through ConfigurationHelper
                        // and is added in database order.
                        DSRTIMessage rtiMessage = ConfigurationHelper.GetRTIMessage(m_dsDatabase, dsMessage);
                        m_rtiCANMMMainBlock.Settings.Messages.AddMessage(rtiMessage);
                    }
                }
            }
        }
        #endregion

        #region Properties

        public string DBCName
        {
            get { return m_DBCName; }
            set { m_DBCName = value; }
        }
        #endregion
    }
}
