/*
 * Root object of the CAN configuration document. XmlSerializer fills in its name and GUID
 * attributes, version information, database list and RTI settings, and Init then links and names
 * the loaded data. LoadMessages walks every controller's main blocks. For each block with messages
 * and a database id, it binds each RTI message and its signals to the matching database message
 * and signal. InitializeActiveDatabase then writes full trace paths into each main block's global,
 * ECU, message, raw byte map and signal variables. These paths come from the block's TRC prefix
 * templates with the message and ECU tokens replaced.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DsCANSystem
    {
        private VersionInformation versionInfo;
        private DataBaseContainer databases;
        private DSRTIBase rti;
        /// <summary>
        /// Only GemainBlock takes this lock, while it walks a controller's main blocks.
        /// </summary>
        private readonly object docWriteLock = new object();

        /// <summary>
        /// The placeholders below are replaced inside the TRC prefix templates: the message name,
        /// the first receiving ECU, and the sending ECU.
        /// </summary>
        private const string MESSAGENAMETOKEN = "%MsgName%" ;
        private const string RECEIVEECUTOKEN = "%ReceiveECU%" ;
        private const string SENDECUTOKEN = "%SendECU%" ;

        /// <summary>
        /// The values match the numeric Direction of an RTI message. A value outside 1 to 3 matches
        /// no case in PopulateFQTraceNames, so that message gets no trace names.
        /// </summary>
        private enum EMESSAGEDIRECTION : int
        {
            ERX = 1,
            ETX = 2,
            EBoth = 3,
        }

        #region Attributes
        private string name = string.Empty;

        [XmlAttribute("attName", Form = XmlSchemaForm.Unqualified)]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string guid = string.Empty;

        [XmlAttribute("attGUID", Form = XmlSchemaForm.Unqualified)]
        public string GUID
        {
            get { return guid; }
            set { guid = value; }
        }
        #endregion

        #region XmlElements
        [XmlElement("VersionInformation")]
        public VersionInformation VersionInfo
        {
            get { return versionInfo; }
            set { versionInfo = value; }
        }

        [XmlElement("Databases")]
        public DataBaseContainer DatabaseList
        {
            get { return databases; }
            set { databases = value; }
        }

        [XmlElement("RTI")]
        public DSRTIBase RTIList
        {
            get { return rti; }
            set { rti = value;}
        }
        #endregion

        /// <summary>
        /// Creates the database container and the RTI settings so a new object can be walked before
        /// any XML is loaded; VersionInfo stays null.
        /// </summary>
        public DsCANSystem()
        {
            databases = new DataBaseContainer();
            rti = new DSRTIBase();
        }

        /// <summary>
        /// Call this after deserializing. The steps run in this order, message binding first and
        /// trace names second, and the result is always true.
        /// </summary>
        public bool Init()
        {
            // load messages for each DB and refer of them in RTI
            LoadMessages();

            // set active database
            // at the time of reading file active db is not identified so call the function
            // on next Lookup tables open call, active db identified 
            // therefore at that time set the RTI TRC Data
            InitializeActiveDatabase();

            return true;
        }

        public bool AreDatabasesValid()
        {
            // True when every database has a non-empty name; with no databases at all, All returns
            // true.
            return DatabaseList.CANContainer.DatabaseList.All(db => !string.IsNullOrEmpty(db.Name));
        }

        #region private Methods

        private void LoadMessages()
        {
            {
                // Without RTI settings or a CAN MM container there is nothing to bind, and the
                // method returns without touching any block.
                if (RTIList != null && RTIList.RTICANMMContainer != null)
                {
                    List<DSRTIMessage> arrRTIMessages;

                    foreach (DSRTICANMMControllerSettings controller in RTIList.RTICANMMContainer.CANMMControllerList)
                    {
                        foreach (DSRTICANMMMainBlock mainBlock in controller.RTICANMMMainBlocks)
                        {
                            if (mainBlock.Settings != null && mainBlock.Settings.Messages != null && mainBlock.Settings.Messages.Messages != null)
                            {
                                // HasMessages only shows that a message list exists; an empty list
                                // still sets it to true.
                                mainBlock.HasMessages = true;
                                arrRTIMessages = mainBlock.Settings.Messages.Messages;

                                // The id is parsed with the invariant culture, so "12" gives
                                // database 12. A non-numeric id throws a FormatException, which
                                // this method does not catch.
                                if (mainBlock.DataBaseLink.Id != string.Empty)
                                {
                                    LoadDBMessages(Convert.ToInt32(mainBlock.DataBaseLink.Id, CultureInfo.InvariantCulture.NumberFormat), arrRTIMessages);
                                }
                            }
                            else
                            {
                                mainBlock.HasMessages = false;
                            }
                        }

                    }
                }
            }
            return;
        }
        /// <summary>
        /// A message is loaded from a DBC file using the following two criteria: 
        /// 1.Message id (in case DBC was newly imported) and
        /// 2.Database Id and Message Id (in case DBC was selected from Database container)
        /// </summary>
        /// <param name="databaseId"></param>
        /// <param name="rtiMessages"></param>
        private void LoadDBMessages(int databaseId, List<DSRTIMessage> rtiMessages)
        {
            // Each RTI message is matched against the messages of the database whose ID equals the
            // given id; with no such database, nothing is bound.
            DSDatabase database = GetDatabase(DatabaseList.CANContainer.DatabaseList, databaseId);
            if ((database==null)||(database.MessageList==null))
            {
                return;
            }
          
            foreach (DSRTIMessage rtiMessage in rtiMessages)
            {
                foreach (DSMessage message in database.MessageList.Messages)
                {
                    bool isCompatible = false;
                    // With no DBC name or id on the RTI message, it matches on its own ID. A
                    // dynamic message also accepts the database message's NewMsgID, compared
                    // case-insensitively, but its name must match too; a static one needs an
                    // exact, case-sensitive ID match.
                    if (( rtiMessage.DBCName == string.Empty )&& (rtiMessage.DBCID == string.Empty))
                    {
                        if (IsMessageDynamic(rtiMessage))
                        {
                            isCompatible = CheckDynamicMessageIDCompaitible(message, rtiMessage);
                        }
                        else
                        {
                            isCompatible = (message.ID == rtiMessage.ID);
                        }
                        // The first compatible database message is linked and its signals bound,
                        // and the break stops the search for this RTI message; with no match,
                        // DBMessage keeps whatever it held.
                        if (isCompatible)
                        {
                            rtiMessage.DBMessage = message;
                            LoadDBSignals(message, rtiMessage);
                            break;
                        }
                {
                    continue;
                }
		            
                    }
                    else
                    {
                        // With a DBC name or id present, the match uses DBCID in place of ID. A
                        // static message must also have a name that equals DBCName exactly, while
                        // a dynamic message compares its own Name case-insensitively.
                        if (IsMessageDynamic(rtiMessage))
                        {
                            isCompatible = CheckDynamicMessageIDCompaitibleOnDBCID(message, rtiMessage);
                        }
                        else
                        {
                            isCompatible = (message.ID == rtiMessage.DBCID && message.Name.Equals(rtiMessage.DBCName));
                        }
                        if (isCompatible)
                        {
                            rtiMessage.DBMessage = message;
                            LoadDBSignals(message, rtiMessage);
                            break;
                        }
                    }
                   
                }
            }

        }
        private void LoadDBSignals(DSMessage dBmessage, DSRTIMessage rTImessage)
        {
            // A signal matches when its start bit is equal and its name matches
            // case-insensitively; the first such database signal is linked, and unmatched RTI
            // signals keep their current DBSignal.
            foreach (DSRTISignal rtiSignal in rTImessage.Signals.SignalList)
            {
                foreach (DSSignal dbSignal in dBmessage.SignalList.Signals)
                {
                    if ((rtiSignal.StartBit == dbSignal.StartBit) &&
                        ( string.Compare(rtiSignal.Name, dbSignal.Name, true) == 0))
                    {
                        rtiSignal.DBSignal = dbSignal;
                        break;
                    }
                }
            }
        }

        private bool IsMessageDynamic(DSRTIMessage rtiMessage)
        {
            // A null flag counts as static; otherwise Convert.ToBoolean decides.
            return( rtiMessage.IsDynamicMessage != null) && Convert.ToBoolean(rtiMessage.IsDynamicMessage);
        }

        /// <summary>
        /// returns the database with given id
        /// </summary>
        /// <param name="databaseId"></param>
        /// <returns></returns>
        private DSDatabase GetDatabase(List<DSDatabase> databases, int databaseId)
        {
            // Linear search by ID; the first database with that ID wins, and null means none has
            // it.
            foreach (DSDatabase database in databases)
            {
                if (database.ID == databaseId)
                {
                    return database;
                }
            }

            return null;
        }

        private bool CheckDynamicMessageIDCompaitible(DSMessage message, DSRTIMessage rtiMessage)
        {
            // A database message matches when either its ID or its NewMsgID equals the RTI message
            // ID, and its name equals the RTI message name. All three comparisons ignore case.
            return ((string.Compare(message.ID, rtiMessage.ID,true) == 0 ||
                string.Compare(message.NewMsgID, rtiMessage.ID,true)==0)) && 
                string.Compare(message.Name, rtiMessage.Name, true) == 0 ;
        }

        private bool CheckDynamicMessageIDCompaitibleOnDBCID(DSMessage message, DSRTIMessage rtiMessage)
        {
            // Same rule as CheckDynamicMessageIDCompaitible, but DBCID takes the place of the RTI
            // message ID; the name is still compared with the RTI message's own Name, not DBCName.
            return ((string.Compare(message.ID, rtiMessage.DBCID, true) == 0 ||
                string.Compare(message.NewMsgID, rtiMessage.DBCID, true) == 0)) &&
                string.Compare(message.Name, rtiMessage.Name, true) == 0;
        }

        public void InitializeActiveDatabase()
        {

            // Each main block is found again by name in PopulateFQTraceNames, using its controller
            // name, database link name and block name.
            if (RTIList.RTICANMMContainer != null)
            {
                foreach (DSRTICANMMControllerSettings controller in RTIList.RTICANMMContainer.CANMMControllerList)
                {
                    foreach (DSRTICANMMMainBlock mainBlock in controller.RTICANMMMainBlocks)
                    {
                        PopulateFQTraceNames(controller.Name, mainBlock.DataBaseLink.Name, mainBlock.Name);
                    }
                }
            }
        }

        /// <summary>
        /// This function Populates TRCNames with FQ trace Names in the RTIMessages collection 
        /// the Trace names in the DSRTIMessage and DSRTISignal has TRCPrefixes set on Activation
        /// of a generic and after Activation of Database replaces with correct prefixes.
        /// </summary>
        private void PopulateFQTraceNames(string  a_sController, string a_sDBCFile
                                                        ,string a_sMainBlockName)
        {
            // GetTRCSettings and GemainBlock below each do the same lookup. If there is no such
            // block or it has no TRC info, no names are written.
            DSRTITRCInfoSettings trcSettings = GetTRCSettings(a_sController, a_sDBCFile, a_sMainBlockName);
            if (trcSettings == null)
            {
                return;
            }
            DSRTICANMMMainBlock mainBlock = GemainBlock(a_sController, a_sDBCFile, a_sMainBlockName);
            if (mainBlock == null)
            {
                return;
            }

            for (int i = 0; i < mainBlock.Settings.GlobalSettings.GenericContainer.GlobalVariableList.Count; i++)
            {
                string trcName = mainBlock.Settings.GlobalSettings.GenericContainer.GlobalVariableList[i].TRCVarName;
                // Global variables put a "/" between prefix and name, so prefix "Model/CAN" and
                // variable "enable" give "Model/CAN/enable". The message-level names set later use
                // the prefix as given, with no separator added.
                string trc_varPath = ( trcSettings.TRCGlobalPrefix + "/" + trcName);
                mainBlock.Settings.GlobalSettings.GenericContainer.GlobalVariableList[i].FQVariableName = trc_varPath;
            }

            // The ECU variables use the same global prefix and "/" rule as the globals above.
            PopulateFQTraceNamesForECU(trcSettings, mainBlock);
               
            try
            {
                for (int i = 0; i < mainBlock.Settings.Messages.Messages.Count; i++)
                {
                    // Each message has its own try, so an exception in one message skips only that
                    // message's remaining names and the loop goes on to the next.
                    try
                    {
                        switch ((EMESSAGEDIRECTION)mainBlock.Settings.Messages.Messages[i].Direction)
                        {
                            case EMESSAGEDIRECTION.ERX:
                                {
                                    // Receive-only messages get RX names only.
                                    DSRTIRXGenericSettingsContainer variablesRX = mainBlock.Settings.Messages.Messages[i].RXSettings.Generics;
                                    PrepareRXFQTraceNames(trcSettings, ref mainBlock, i, ref variablesRX);
                                }
                                break;
                            case EMESSAGEDIRECTION.ETX:
                            case EMESSAGEDIRECTION.EBoth:
                                {
                                    // Both transmit and bidirectional messages get TX names and
                                    // then RX names.
                                    DSRTITXGenericSettingsContainer variablesTX = mainBlock.Settings.Messages.Messages[i].TXSettings.Generics;
                                    DSRTIRXGenericSettingsContainer variablesRX = mainBlock.Settings.Messages.Messages[i].RXSettings.Generics;
                                    
                                    PrepareTXFQTraceNames(trcSettings, ref mainBlock, i, ref variablesTX);
                                    PrepareRXFQTraceNames(trcSettings, ref mainBlock, i, ref variablesRX);
                                }
                                break;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// This function return the TRCtemplate Settings for Specified controller name, database name
        /// and main block name
        /// </summary>
        /// <param name="a_sController"></param>
        /// <param name="a_sDBCFile"></param>
        /// <param name="a_sMainBlockName"></param>
        /// <returns></returns>
        public DSRTITRCInfoSettings GetTRCSettings(string a_sController, string a_sDBCFile
                                                        ,  string a_sMainBlockName)
        {
            DSRTICANMMMainBlock mainBlock = GemainBlock(a_sController, a_sDBCFile, a_sMainBlockName);
            if (mainBlock != null)
            {
                // Returns the matching block's TRCInfos as it is, so null may come back even when
                // the block exists.
                return mainBlock.TRCInfos;
            }
            return null;
        }

        /// <summary>
        /// This function return the mainblock for Specified controller name,database name
        /// and main block name
        /// </summary>
        /// <param name="controllerName"></param>
        /// <param name="a_sDBCName"></param>
        /// <param name="a_sMainBlockName"></param>
        /// <returns></returns>
        public DSRTICANMMMainBlock GemainBlock(string controllerName, string a_sDBCName
                                                , string a_sMainBlockName)
        {
            // The controller name must match exactly, including case, but the database link name
            // and block name below are compared ignoring case.
            DSRTICANMMControllerSettings controller = GetController(controllerName);
            if (controller != null)
            {
                // Any exception while walking the blocks is swallowed and the method returns null,
                // the same as when there is no match.
                lock (docWriteLock)
                {
                    try
                    {
                        foreach (DSRTICANMMMainBlock  mainBlock in controller.RTICANMMMainBlocks)
                        {
                            // The first block that matches both names is returned, so a later
                            // block with the same pair of names is never found here.
                            if ((string.Compare(mainBlock.DataBaseLink.Name, a_sDBCName, true) == 0) && 
                                (string.Compare(mainBlock.Name, a_sMainBlockName, true) == 0))
                            {
                                return mainBlock;
                            }
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            return null;
        }

        private void PopulateFQTraceNamesForECU(DSRTITRCInfoSettings settings, DSRTICANMMMainBlock mainBlock)
        {
            // One try covers all ECUs, so the first exception stops naming the ECUs that come
            // after it.
            try
            {
                for (int j = 0; j < mainBlock.Settings.ECUs.ECUList.Count; j++)
                {
                    for (int k = 0; k < mainBlock.Settings.ECUs.ECUList[j].Generic.ECUVarList.Length; k++)
                    {
                        string var_name = mainBlock.Settings.ECUs.ECUList[j].Generic.ECUVarList[k].TRCVarName;
                        string trc_varPath = (settings.TRCGlobalPrefix + "/" + var_name) ;
                        mainBlock.Settings.ECUs.ECUList[j].Generic.ECUVarList[k].FQVariableName = trc_varPath;
                    }
                }
            }
            catch
            {
            }
        }

        private void PrepareTXFQTraceNames(DSRTITRCInfoSettings trcSettings, ref DSRTICANMMMainBlock mainBlock,int i, ref DSRTITXGenericSettingsContainer variablesTX)
        {
            if (trcSettings == null)
            {
                return;
            }

            // The TX template gets the message name and, when one is set, the sending ECU. For
            // example, "Bus/%SendECU%/%MsgName%/" with ECU "Engine" and message "Speed" gives
            // "Bus/Engine/Speed/". With no sending ECU, the %SendECU% token stays in the prefix.
            string trcPrefixMessageTX = trcSettings.TRCPrefixMsg.TX;
			trcPrefixMessageTX = ReplaceToken(trcPrefixMessageTX, MESSAGENAMETOKEN, mainBlock.Settings.Messages.Messages[i].Name);
            string sendECU = mainBlock.Settings.Messages.Messages[i].SendingECU;
			if (!string.IsNullOrEmpty(sendECU))
			{
                 	trcPrefixMessageTX = ReplaceToken(trcPrefixMessageTX,SENDECUTOKEN, sendECU);
            }
      		// SetTXFQTraceNames returns the block it was given, so this assignment keeps the ref
      		// variable on the same block.
      		mainBlock = SetTXFQTraceNames(mainBlock,i,variablesTX,trcPrefixMessageTX) ;
        }

        private void PrepareRXFQTraceNames(DSRTITRCInfoSettings trcSettings, ref DSRTICANMMMainBlock mainBlock, int i, ref DSRTIRXGenericSettingsContainer variablesRX)
        {
            try
            {
                // Any exception in the RX naming is swallowed here, leaving that message's RX
                // names as they were.
                if (mainBlock.Settings.Messages.Messages.Count < 1)
                {
                    return;
                }
                DSRTIMessage message = mainBlock.Settings.Messages.Messages[i];
                if (message == null)
                {
                    return;
                }
                string trcPrefixMessageRX = null;
                // Capture messages use the Capture template instead of RX; the check is
                // case-sensitive, so "on" counts as not capturing.
                if (message.IsCaptureMsg == "ON")
                {
                    trcPrefixMessageRX = trcSettings.TRCPrefixMsg.Capture;
                }
                else
                {
                    trcPrefixMessageRX = trcSettings.TRCPrefixMsg.RX;
                }
                // With an empty or missing template, no RX names are written for this message.
                if (string.IsNullOrEmpty(trcPrefixMessageRX))
                {
                    return;
                }

                trcPrefixMessageRX = AssignMessageName(trcPrefixMessageRX, mainBlock.Settings.Messages.Messages[i].Name);

                string RecievingECU = mainBlock.Settings.Messages.Messages[i].RecievingECU;
                // Only the first name in a comma-separated receiving ECU list is used.
                trcPrefixMessageRX = AssignReceiveECU(trcPrefixMessageRX, RecievingECU);

                SetRXFQTraceNames(ref mainBlock, i, ref variablesRX, trcPrefixMessageRX);
            }
            catch
            {
            }
        }

        private DSRTICANMMControllerSettings GetController(string a_ControllerName)
        {
            if (RTIList != null && RTIList.RTICANMMContainer != null)
            {
                foreach (DSRTICANMMControllerSettings controller in RTIList.RTICANMMContainer.CANMMControllerList)
                {
                    if (controller.Name == a_ControllerName)
                    {
                        return controller;
                    }
                }
            }

            return null;
        }

        private string ReplaceToken(string a_SrcString, string a_sToken, string a_sToReplace)
        {
            // StringBuilder.Replace replaces every occurrence of the token, not only the first.
            StringBuilder sb = new StringBuilder(a_SrcString);
            sb.Replace(a_sToken, a_sToReplace);
            return sb.ToString();
        }

        private DSRTICANMMMainBlock SetTXFQTraceNames(DSRTICANMMMainBlock mainBlock, int count, DSRTITXGenericSettingsContainer variables, string trcTXPreFix)
        {
            // TX generic names are the prefix followed directly by the variable name. Then come
            // the raw byte map and the signal trace paths, all with the same prefix.
            for (int variablesCount = 0; variablesCount < variables.GlobalVariableList.Length; variablesCount++)
            {
                string variableName = trcTXPreFix + variables.GlobalVariableList[variablesCount].TRCVarName;
                variables.GlobalVariableList[variablesCount].FQVariableName = variableName;
            }
            PrepareTXRawBytemapTraceNames(mainBlock, count, trcTXPreFix);
            mainBlock.Settings.Messages.Messages[count].TXSettings.Generics = variables;
            PrepareTXSignalTraceNames(trcTXPreFix, ref mainBlock, count);

            return mainBlock;
        }

		/// <summary>
		/// With no message name, the %MsgName% token is left in the prefix.
		/// </summary>
		private string AssignMessageName(string trcPrefix, string replaceMsgName )
		{
			if (string.IsNullOrEmpty(replaceMsgName))
			{
				return trcPrefix;
			}
            trcPrefix = ReplaceToken(trcPrefix, MESSAGENAMETOKEN, replaceMsgName);
            return trcPrefix;
        }

        private string AssignReceiveECU(string trcPrefix,string ecuName)
        {
            if (string.IsNullOrEmpty(ecuName))
            {
                return trcPrefix;
            }
            // Empty pieces are dropped, so "ECU1,ECU2" and ",ECU1" both give "ECU1". An empty or
            // null name leaves the %ReceiveECU% token in place.
            string[] arrECU = ecuName.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if ((arrECU == null) || (arrECU.Length < 1))
            {
                return trcPrefix;
            }
            trcPrefix = ReplaceToken(trcPrefix, RECEIVEECUTOKEN, arrECU[0]);
            return trcPrefix;
        }

        private void SetRXFQTraceNames(ref DSRTICANMMMainBlock mainBlock, int i, ref DSRTIRXGenericSettingsContainer variables,string trcPrefix)
        {
            // With no RX generics container, the raw byte map and signal RX names are skipped as
            // well.
            if (variables == null)
            {
                return;
            }
            variables = CreateTRCNames(variables, trcPrefix);
            PrepareRXRawBytemapTraceNames(ref mainBlock, i, trcPrefix);
            mainBlock.Settings.Messages.Messages[i].RXSettings.Generics = variables;
            PrepareRXSignalTraceNames(trcPrefix, ref mainBlock, i);
        }

        private void PrepareTXRawBytemapTraceNames(DSRTICANMMMainBlock mainBlock, int i, string prefix)
        {
            // The switch variable and every byte map entry get prefix plus their own name. An
            // entry whose name is empty gets an empty path instead of the bare prefix.
            DSRTIMessageTXSettings TXSettings = mainBlock.Settings.Messages.Messages[i].TXSettings;
            if (TXSettings != null)
            {
                DSRTIEditRawDataSettings editRawData = TXSettings.EditRawData;
                if (editRawData != null)
                {
                    DSRTIRawDataTRCSettings rawDataTRCSetting = editRawData.RawDataSettings;
                    string trc_varPath = prefix + editRawData.Switch.TRCVarName;
                    editRawData.Switch.FQVariableName = trc_varPath;
                    for (int count = 0; count < rawDataTRCSetting.ByteMap.Length; ++count)
                    {
                        if (rawDataTRCSetting.ByteMap[count].TRCVarName != string.Empty)
                        {
                            rawDataTRCSetting.ByteMap[count].FQVariableName = prefix + rawDataTRCSetting.ByteMap[count].TRCVarName;
                        }
                        else
                        {
                            rawDataTRCSetting.ByteMap[count].FQVariableName = string.Empty;
                        }
                    }
                    mainBlock.Settings.Messages.Messages[i].TXSettings.EditRawData.RawDataSettings = rawDataTRCSetting;
                }
            }
        }

        private void PrepareTXSignalTraceNames(string prefix, ref DSRTICANMMMainBlock mainBlock, int i)
        {
            try
            {
                DSRTIMessage message = mainBlock.Settings.Messages.Messages[i];

                // Signal TX paths join the prefix with each variable's Value, not with a TRC
                // variable name. Each signal has its own try, so one bad signal does not stop the
                // others.
                for (int j = 0; j < message.Signals.SignalList.Count; j++)
                {
                    try
                    {
                        for (int k = 0; k < message.Signals.SignalList[j].STRC.TX.Generics.GlobalVariableList.Length; k++)
                        {
                            message.Signals.SignalList[j].STRC.TX.Generics.GlobalVariableList[k].FQTracePath = (prefix + message.Signals.SignalList[j].STRC.TX.Generics.GlobalVariableList[k].Value);
                        }
                    }
                    catch
                    { }
                }
                mainBlock.Settings.Messages.Messages[i] = message;
            }
            catch
            {
            }
        }

        private DSRTIRXGenericSettingsContainer CreateTRCNames(DSRTIRXGenericSettingsContainer variables, string trcPrefix)
        {
            // A null container or variable list is returned unchanged, with no names written.
            if ((variables == null) || (variables.GlobalVariableList == null))
            {
                return variables;
            }
            for (int variablesCount = 0; variablesCount < variables.GlobalVariableList.Length; variablesCount++)
            {
                string variableName = trcPrefix + variables.GlobalVariableList[variablesCount].TRCVarName;
                variables.GlobalVariableList[variablesCount].FQVariableName = variableName;
            }

            return variables;
        }

        private void PrepareRXRawBytemapTraceNames(ref DSRTICANMMMainBlock mainBlock, int i, string trcPrefix)
        {
            // Mirrors PrepareTXRawBytemapTraceNames for the receive side. It reads the byte map
            // from RXSettings.RawDataSettings.RawDataTRC, and there is no switch variable to name.
            DSRTIMessageRXSettings rxSettings = mainBlock.Settings.Messages.Messages[i].RXSettings;
            if (rxSettings != null)
            {
                DSRTIRawDataSettings rawDataSetting = rxSettings.RawDataSettings;
                if (rawDataSetting != null)
                {
                    DSRTIRawDataTRCSettings rawDataTRCSetting = rawDataSetting.RawDataTRC;
                    for (int count = 0; count < rawDataTRCSetting.ByteMap.Length; ++count)
                    {
                        if (rawDataTRCSetting.ByteMap[count].TRCVarName != string.Empty)
                        {
                            rawDataTRCSetting.ByteMap[count].FQVariableName = trcPrefix + rawDataTRCSetting.ByteMap[count].TRCVarName;
                        }
                        else
                        {
                            rawDataTRCSetting.ByteMap[count].FQVariableName = string.Empty;
                        }
                    }
                    mainBlock.Settings.Messages.Messages[i].RXSettings.RawDataSettings.RawDataTRC = rawDataTRCSetting;
                }
            }
        }

        private void PrepareRXSignalTraceNames(string trcPrefix, ref DSRTICANMMMainBlock mainBlock, int i)
        {
            try
            {
                DSRTIMessage message = mainBlock.Settings.Messages.Messages[i];
                // Like the TX signals, RX signal paths are the prefix plus each variable's Value.
                // Errors are caught for each signal.
                for (int j = 0; j < message.Signals.SignalList.Count; j++)
                {
                    try
                    {
                        for (int k = 0; k < message.Signals.SignalList[j].STRC.RX.Generics.GlobalVariableList.Length; k++)
                        {
                            message.Signals.SignalList[j].STRC.RX.Generics.GlobalVariableList[k].FQTracePath = (trcPrefix + message.Signals.SignalList[j].STRC.RX.Generics.GlobalVariableList[k].Value);
                        }
                    }
                    catch
                    { }
                }
                mainBlock.Settings.Messages.Messages[i] = message;
            }
            catch
            {
            }
        }

        #endregion
    }
}
