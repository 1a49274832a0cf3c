using System;
using System.Globalization;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.BusConfigurationDocument;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Parser which implements the IBnDBCParserEvents to parse the DBC file
    /// </summary>
    public class DBCParser : IBnDBCParserEvents
    {
        #region member variables

        /// <summary>
        /// constant for the name of the object created for every node
        /// </summary>
        private const string ECUParamName = "Adr";
        /// <summary>
        /// constant for the type of the object created for every node
        /// </summary>
        private const string ECUParamType = "0x0";
        /// <summary>
        /// constant for Type which initialized with TYP_ and all keywords as suffix
        /// </summary>
        private const string TYPE = "TYP_";
        /// <summary>
        /// The member variable m_ErrorLines stores the parsing errors occured while 
        /// parsing the DBC file
        /// </summary>
        private StringCollection m_ErrorLines = new StringCollection();
        /// <summary>
        /// format of the date of the DBC file stored in the database
        /// </summary>
        private const string DateTimeFormat = "dd-MMM-yyyy HH:mm:ss";
        /// <summary>
        /// DBC file name
        /// </summary>
        private string m_strDBC_File;
        /// <summary>
        /// Container of GenMsgSendType values used to sync with dbc file in writing final file
        /// </summary>
        private StringCollection m_arrLstGenMsgSendType;
        private ErrorCodes m_ErrCodeOnMsgId;
        /// <summary>
        /// instance of the interface IBnDBCParser for parsing the file
        /// </summary>
        private IBnDBCParser m_DbcParser;
        /// <summary>
        /// All the data from the file is parsed and placed in this object m_Database
        /// </summary>
        private DSDatabase m_Database;
        private DSMessage m_CurrentMessage;
        #endregion

        #region Public Member Functions
        public DBCParser(string strDBC_File)
        {
            m_strDBC_File = strDBC_File;
            InitDatabase();
            IntializeParser();
        }

        /// <summary>
        /// Creates the native parser and registers this object as its client, unless that is done already
        /// </summary>
        public void Initialize()
        {
            if (m_DbcParser == null)
                IntializeParser();
        }

        /// <summary>
        /// Releases the native parser
        /// </summary>
        public void DeInitialize()
        {
            m_DbcParser = null;
        }

        /// <summary>
        /// Returns the errors collected while parsing, one a line
        /// </summary>
        /// <returns>the error lines</returns>
        public string GetErrorString()
        {
            string[] errorLines = new string[m_ErrorLines.Count];
            m_ErrorLines.CopyTo(errorLines, 0);
            return string.Join(Environment.NewLine, errorLines);
        }

        private void IntializeParser()
        {
            DBCHandlerServerAssembly.DsCDBCHandlerServerParserClass dbcHandlerServerParser = new DBCHandlerServerAssembly.DsCDBCHandlerServerParserClass();
            m_DbcParser = dbcHandlerServerParser;
            m_DbcParser.RegisterClient(this);
        }

        /// <summary>
        /// function to initiate the parsing procecss of the DBC file provided
        /// </summary>
        /// <returns>result of the parsing</returns>
        public ErrorCodes Parse()
        {
            ErrorCodes parseResult = ErrorCodes.Success;

            try
            {
                // The list has to exist before Parse, because BA_DEF_ callbacks add to it during
                // parsing.
                m_arrLstGenMsgSendType = new StringCollection(); // while parsing following parser creates this array, this needs to be initialize
                int iRes = (int)parseResult;
                m_DbcParser.Parse(m_strDBC_File, out iRes);
                parseResult = (ErrorCodes)iRes;

                // A rejected message ID turns a successful parse into Success_Validation_Error,
                // even when the native parser reports Success.
                if (m_ErrCodeOnMsgId == ErrorCodes.Success_Validation_Error)
                    parseResult = m_ErrCodeOnMsgId;

                // Counts, modes and receivers are filled in only after every callback has run,
                // because signals are added one at a time while parsing.
                if (parseResult == ErrorCodes.Success || parseResult == ErrorCodes.Success_Validation_Error) // if success then update message with no of signals and unique receivers list
                    UpdateNumberOfSignals();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return parseResult;
        }
        /// <summary>
        /// Function to add the number of signals to the object
        /// </summary>
        private void UpdateNumberOfSignals()
        {
            if (m_Database.MessageList.Messages != null && m_Database.MessageList.Messages.Count > 0)
            {
                foreach (DSMessage dsMsg in m_Database.MessageList.Messages)
                {
                    string strMode_Signal = string.Empty; // mode signal name
                    ArrayList arrUniqueList = new ArrayList();
                    if (dsMsg.SignalList.Signals != null && dsMsg.SignalList.Signals.Count > 0)
                    {
                        dsMsg[MessageVarNames.NumSig.ToString()].Value = dsMsg.SignalList.Signals.Count.ToString(CultureInfo.InvariantCulture);
                        ArrayList arrList = new ArrayList();
                        foreach (DSSignal signal in dsMsg.SignalList.Signals)
                        {
                            // Any ModeVal of -1 or above -1 belongs to no mode. The distinct
                            // multiplexer values are collected as the message's modes.
                            if(int.Parse(signal[SignalVarNames.ModeVal.ToString()].Value, NumberFormatInfo.InvariantInfo) > -1 && !arrList.Contains(signal[SignalVarNames.ModeVal.ToString()].Value))
                                arrList.Add(signal[SignalVarNames.ModeVal.ToString()].Value);

                            // Type 1 marks the multiplexor signal. If there are several, the last
                            // one wins.
                            if (signal[SignalVarNames.Type.ToString()].Value == "1")
                                strMode_Signal = signal.Name; 

                            // A signal with no receivers adds an empty entry to the unique
                            // receiver list.
                            foreach (string str in signal[SignalVarNames.RECUs.ToString()].Value.Split(new char[] { ',' }))
                                if (!arrUniqueList.Contains(str))
                                    arrUniqueList.Add(str);
                        }

                        if (arrList.Count > 0)
                        {
                            dsMsg[MessageVarNames.ModeMsg.ToString()].Value = "1";
                            dsMsg[MessageVarNames.Modes.ToString()].Value = GetCommaSeparatedString(arrList);
                        }

                        dsMsg[MessageVarNames.RECUs.ToString()].Value = GetCommaSeparatedString(arrUniqueList);
                        dsMsg[MessageVarNames.ModeSignal.ToString()].Value = strMode_Signal;
                    }
                }
            }
        }
        /// <summary>
        /// Function to put the list of strings into a comma separated string
        /// </summary>
        /// <param name="list">List of Strings</param>
        /// <returns>comma separated string</returns>
        private string GetCommaSeparatedString(ArrayList list)
        {
            string strUQ = string.Empty;
            foreach (string str in list)
                strUQ += str + ','.ToString(CultureInfo.InvariantCulture);
            
            // Trim removes the trailing separator. It would also remove commas at the ends of the
            // first or last item.
            return strUQ.Trim(new char[] { ',' });
        }
        private void InitDatabase()
        {
            // The name is the file name without its last 4 characters, taken to be the ".dbc"
            // extension. Paths of 4 characters or fewer leave m_Database null.
            if (m_strDBC_File != null && m_strDBC_File.Length > 4)
            {
                m_Database = new DSDatabase();
                m_Database.MessageList = new MessageContainer();

                string strName = Path.GetFileName(m_strDBC_File.Substring(0, m_strDBC_File.Length - 4));
                // The file's last write time becomes the database date, in invariant format.
                string strDate = File.GetLastWriteTime(m_strDBC_File).ToString(DateTimeFormat, CultureInfo.InvariantCulture);

                m_Database.ID = 1;
                m_Database.Name = strName;
                m_Database.Date = strDate;
                m_Database.Type = "standard";
            }
        }
        private void UpdateMessageVar(DSMessage message, string bstrAttrName, string bstrDefaultValString, long lDefaultValInt, double dDefaultValDouble, int lDBC_VarType)
        {
            string strDefaultValue = string.Empty;
            string strAttrName = string.Empty;

            // GenMsgSendType always takes the string value, whatever the declared type. Callers
            // pass the enum name already resolved.
            if (bstrAttrName.CompareTo("GenMsgSendType") == 0)
            {
                strDefaultValue = bstrDefaultValString;
                strAttrName = MessageVarNames.SendType.ToString();
            }
            else
            {
                if (lDBC_VarType == (int)DataTypes.INT)
                    strDefaultValue = lDefaultValInt.ToString(CultureInfo.InvariantCulture);
                else if (lDBC_VarType == (int)DataTypes.DOUBLE)
                    strDefaultValue = dDefaultValDouble.ToString(CultureInfo.InvariantCulture);
                else if (lDBC_VarType == (int)DataTypes.STRING)
                    strDefaultValue = bstrDefaultValString;

                if (bstrAttrName.CompareTo("GenMsgCycleTime") == 0)
                    strAttrName = MessageVarNames.CycleT.ToString();
                else if (bstrAttrName.CompareTo("GenMsgDelayTime") == 0)
                    strAttrName = MessageVarNames.DelayT.ToString();
                else if (bstrAttrName.CompareTo("GenMsgStartValue") == 0)
                {
                    strAttrName = MessageVarNames.MsgStartValue.ToString();
                    // The start value is normalised by ConfigurationHelper after being converted
                    // to text.
                    strDefaultValue=ConfigurationHelper.GetMsgStartValue(strDefaultValue);
                }
                else if (bstrAttrName.CompareTo("GenMsgBaseTime") == 0)
                    strAttrName = MessageVarNames.BTime.ToString();
                else if (bstrAttrName.CompareTo("GenMsgUpdateTime") == 0)
                    strAttrName = MessageVarNames.UTime.ToString();
            }

            // Attribute names that are not listed here are ignored. A missing parameter on the
            // message is skipped, and no new one is created.
            if (strAttrName != string.Empty)
            {
                DSMessageConfigParameter configParam = message[strAttrName];
                if (configParam != null)
                    configParam.Value = strDefaultValue;
            }
        }
        /// <summary>
        /// callback funciton for BA_DEF message from DBC parser
        /// this funcitons updates the definition list of the database with the min value, max value and the enum list
        /// </summary>
        /// <param name="keyword">dbc keyword</param>
        /// <param name="bstrAttrName">name of the attirbute</param>
        /// <param name="attrType">type of the value</param>
        /// <param name="arrEnumList">list of possible values for ENUM</param>
        /// <param name="dAttrMin">Minimum value of the attribute</param>
        /// <param name="dAttrMax">maximum value of the attributie</param>
        private void UpdateOnBA_DEF_Found(int keyword, string bstrAttrName, DataTypes attrType, string[] arrEnumList, double dAttrMin, double dAttrMax)
        {
            // The enum names are stored in file order, so an index from a later BA_ maps to the
            // same position.
            if (bstrAttrName.CompareTo("GenMsgSendType") == 0)
                if (arrEnumList != null)
                    for (int i = 0; i < arrEnumList.Length; i++)
                        m_arrLstGenMsgSendType.Add(arrEnumList[i]);

            if (bstrAttrName.CompareTo("GenMsgDelayTime") == 0 || bstrAttrName.CompareTo("GenMsgCycleTime") == 0 ||
                bstrAttrName.CompareTo("GenMsgBaseTime") == 0 || bstrAttrName.CompareTo("GenMsgUpdateTime") == 0 ||
                bstrAttrName.CompareTo("GenMsgSendType") == 0 || bstrAttrName.CompareTo("GenMsgStartValue") == 0 ||
                bstrAttrName.CompareTo("GenSigStartValue") == 0)
            {
                // The definition entry has to exist before WriteDefVarElements, which looks it up
                // by name in DefList.
                WriteDefDataElement(bstrAttrName, TYPE + ((Keywords)keyword).ToString().ToUpper(), 0);
                WriteDefVarElements(bstrAttrName, SignalVarNames.DataType.ToString(), "str", attrType.ToString().ToUpper());
                // STRING and ENUM definitions have no numeric range, so their Min and Max are left
                // empty.
                if (attrType == DataTypes.STRING || attrType == DataTypes.ENUM)
                {
                    WriteDefVarElements(bstrAttrName, SignalVarNames.Min.ToString(), "num", string.Empty);
                    WriteDefVarElements(bstrAttrName, SignalVarNames.Max.ToString(), "num", string.Empty);
                }
                else
                {
                    WriteDefVarElements(bstrAttrName, SignalVarNames.Min.ToString(), "num", Convert.ToString(dAttrMin, CultureInfo.InvariantCulture));
                    WriteDefVarElements(bstrAttrName, SignalVarNames.Max.ToString(), "num", Convert.ToString(dAttrMax, CultureInfo.InvariantCulture));
                }
                string strValues = string.Empty;
                if (arrEnumList != null)
                {
                    for (int i = 0; i < arrEnumList.Length; i++)
                    {
                        strValues += arrEnumList[i] + ','.ToString(CultureInfo.InvariantCulture);
                    }
                }
                // Drop the trailing comma. When the enum list is empty, Values is stored as an
                // empty string.
                if (strValues != string.Empty)
                    strValues = strValues.Substring(0, strValues.Length - 1);
                WriteDefVarElements(bstrAttrName, "Values", "list", strValues);
            }
        }
        /// <summary>
        /// Function to add general data element(attribute) to the object
        /// </summary>
        /// <param name="sParamName">name of the attribute</param>
        /// <param name="sParamType">type of the value</param>
        /// <param name="sParamValue">value of the attirbute</param>
        private void WriteGeneralDataElement(string sParamName, string sParamType, string sParamValue)
        {
            if (m_Database.GeneralData == null)
                m_Database.GeneralData = new DSGeneralDataContainer();

            DSMessageConfigParameter genVar = new DSMessageConfigParameter();
            genVar.Name = sParamName;
            genVar.Type = sParamType;
            genVar.Value = sParamValue;

            m_Database.GeneralData.AddGeneralVars(genVar);
        }
        /// <summary>
        /// Function to write the message to the object, takes as input the parameters of the message from DBC parser
        /// </summary>
        /// <param name="lMessageID">id of the message</param>
        /// <param name="bstrMessageName">name of the message</param>
        /// <param name="iByteCount">no of bytes</param>
        /// <param name="bstrNodeName">name of the node sending the message</param>
        private void WriteMessage(ulong lMessageID, string bstrMessageName, int iByteCount, string bstrNodeName)
        {
            m_CurrentMessage.ID = lMessageID.ToString(CultureInfo.InvariantCulture);
            m_CurrentMessage.Name = bstrMessageName;

            try
            {
                #region adding fuction
                // Each message gets the full default parameter set. The indexer lookups done later
                // by attribute name rely on these entries being present.
                m_CurrentMessage.MessageConfigParameters.Add(CreateMsgConfigParam(MessageVarNames.Len.ToString(), VarDataTypes.num.ToString(), iByteCount.ToString()));
                m_CurrentMessage.MessageConfigParameters.Add(CreateMsgConfigParam(MessageVarNames.ECU.ToString(), VarDataTypes.str.ToString(), bstrNodeName));
                m_CurrentMessage.MessageConfigParameters.Add(CreateMsgConfigParam(MessageVarNames.NumSig.ToString(), VarDataTypes.num.ToString(), "0"));

                m_CurrentMessage.MessageConfigParameters.Add(CreateMsgConfigParam(MessageVarNames.Com.ToString(), VarDataTypes.str.ToString(), string.Empty));
                m_CurrentMessage.MessageConfigParameters.Add(CreateMsgConfigParam(MessageVarNames.CycleT.ToString(), VarDataTypes.num.ToString(), "0"));
                m_CurrentMessage.MessageConfigParameters.Add(CreateMsgConfigParam(MessageVarNames.DelayT.ToString(), VarDataTypes.num.ToString(), "0"));
                m_CurrentMessage.MessageConfigParameters.Add(CreateMsgConfigParam(MessageVarNames.BTime.ToString(), VarDataTypes.num.ToString(), "0"));
                m_CurrentMessage.MessageConfigParameters.Add(CreateMsgConfigParam(MessageVarNames.UTime.ToString(), VarDataTypes.num.ToString(), "0"));
                m_CurrentMessage.MessageConfigParameters.Add(CreateMsgConfigParam(MessageVarNames.SendType.ToString(), VarDataTypes.str.ToString(), string.Empty));
                m_CurrentMessage.MessageConfigParameters.Add(CreateMsgConfigParam(MessageVarNames.Prio.ToString(), VarDataTypes.num.ToString(), "0"));
                m_CurrentMessage.MessageConfigParameters.Add(CreateMsgConfigParam(MessageVarNames.Dest.ToString(), VarDataTypes.num.ToString(), "0"));
                m_CurrentMessage.MessageConfigParameters.Add(CreateMsgConfigParam(MessageVarNames.Source.ToString(), VarDataTypes.num.ToString(), "0"));
                m_CurrentMessage.MessageConfigParameters.Add(CreateMsgConfigParam(MessageVarNames.RECUs.ToString(), VarDataTypes.list.ToString(), string.Empty));
                m_CurrentMessage.MessageConfigParameters.Add(CreateMsgConfigParam(MessageVarNames.MsgIdNumFormat.ToString(), VarDataTypes.num.ToString(), "0"));
                m_CurrentMessage.MessageConfigParameters.Add(CreateMsgConfigParam(MessageVarNames.Variations.ToString(), VarDataTypes.num.ToString(), "0"));
                m_CurrentMessage.MessageConfigParameters.Add(CreateMsgConfigParam(MessageVarNames.MsgStartValue.ToString(), VarDataTypes.num.ToString(), "0000000000000000"));
                m_CurrentMessage.MessageConfigParameters.Add(CreateMsgConfigParam(MessageVarNames.J1939Mapping.ToString(), VarDataTypes.str.ToString(), string.Empty));
                m_CurrentMessage.MessageConfigParameters.Add(CreateMsgConfigParam(MessageVarNames.SendECU.ToString(), VarDataTypes.list.ToString(), bstrNodeName));
                m_CurrentMessage.MessageConfigParameters.Add(CreateMsgConfigParam(MessageVarNames.ModeMsg.ToString(), VarDataTypes.num.ToString(), "0"));
                m_CurrentMessage.MessageConfigParameters.Add(CreateMsgConfigParam(MessageVarNames.ModeMsgData.ToString(), VarDataTypes.num.ToString(),string.Empty));
                m_CurrentMessage.MessageConfigParameters.Add(CreateMsgConfigParam(MessageVarNames.ModeSignal.ToString(), VarDataTypes.num.ToString(), string.Empty));
                m_CurrentMessage.MessageConfigParameters.Add(CreateMsgConfigParam(MessageVarNames.Modes.ToString(), VarDataTypes.list.ToString(), string.Empty));
                m_CurrentMessage.MessageConfigParameters.Add(CreateMsgConfigParam(MessageVarNames.Tout.ToString(), VarDataTypes.num.ToString(), string.Empty));
                #endregion
                m_CurrentMessage.IsConfigured = "0";
            }
            catch (Exception)
            {
                // A failure here leaves the message partly filled and IsConfigured unset, and no
                // error is reported.
            }
        }
        private DSMessageConfigParameter CreateMsgConfigParam(string paramName, string paramType, string paramValue)
        {
            DSMessageConfigParameter param = new DSMessageConfigParameter();

            param.Name = paramName;
            param.Type = paramType;
            param.Value = paramValue;

            return param;
        }
        /// <summary>
        /// Function to create all the object for every node with all the information about the node
        /// </summary>
        /// <param name="arrNodeNames"> name of the node</param>
        /// <param name="iNumberOfNodes">no of nodes i.e. length of the array nodeNames</param>
        private void WriteECUVarList(string[] arrNodeNames, ulong iNumberOfNodes)
        {
            DSECUContainer container = new DSECUContainer();
            // The node list is replaced on every call, not merged with what was there before.
            DSECUData[] ecuList = new DSECUData[arrNodeNames.Length];

            for (int i = 0; i < arrNodeNames.Length; i++)
            {
                ecuList[i] = new DSECUData();
                ecuList[i].ECUVar = new DSMessageConfigParameter();

                ecuList[i].ECUName = arrNodeNames[i];
                ecuList[i].ECUVar.Name = ECUParamName;
                ecuList[i].ECUVar.Value = VarDataTypes.str.ToString();
                ecuList[i].ECUVar.Type = ECUParamType;
            }
            container.ECUList = ecuList;
            m_Database.ECUList = container;
        }
        /// <summary>
        /// Function to add the comments to the signal object
        /// </summary>
        /// <param name="ulMessageID"> id of the message</param>
        /// <param name="bstrSignalName">name of the signal</param>
        /// <param name="bstrString">comment string</param>
        private void WriteCommentryElement(ulong ulMessageID, string bstrSignalName, string bstrString)
        {
            try
            {
                DSSignal signal = GetDSSignal(ulMessageID, bstrSignalName);
                // The indexer lookup on a null signal throws, and the catch drops the comment.
                signal[SignalVarNames.Com.ToString()].Value = bstrString;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Function to add the comments to the message object
        /// </summary>
        /// <param name="ulMessageID">id of the message</param>
        /// <param name="bstrString">comment string</param>
        private void WriteCommentryElement(ulong ulMessageID, string bstrString)
        {
            try
            {
                DSMessage message = GetDSMessage(ulMessageID);
                // This uses the signal's Com name to index the message. The message also has a Com
                // entry from WriteMessage.
                message[SignalVarNames.Com.ToString()].Value = bstrString;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Function to create signal parameter
        /// </summary>
        /// <param name="name">name of the parameter</param>
        /// <param name="type">type of the parameter </param>
        /// <param name="value">value of the parameter</param>
        /// <returns>DSSignalConfigParameter</returns>
        private DSSignalConfigParameter CreateSignalVar(string name, string type, string value, string newVal)
        {
            DSSignalConfigParameter SigVar = new DSSignalConfigParameter();

            SigVar.Name = name;
            SigVar.Type = type;
            SigVar.Value = value;

            return SigVar;
        }
        /// <summary>
        /// Function to add a DEF_DATA element from the DBC parser to the definition list
        /// </summary>
        /// <param name="bstrAttrName"> name oft he DEF_DATA element</param>
        /// <param name="ldbctype">type of the DEF_DATA element</param>
        private void WriteDefDataElement(string bstrAttrName, string ldbctype, int att)
        {
            if (m_Database.DefList == null)
                m_Database.DefList = new DSDefContainer();

            DSDefData DefDataList = new DSDefData();
            DefDataList.Name = bstrAttrName;
            DefDataList.Type = ldbctype;

            m_Database.DefList.AddDefDataList(DefDataList);
        }
        /// <summary>
        /// Function to create the object for DEF_DATA variables with all the information and add it
        /// </summary>
        /// <param name="bstrAttrName">name of the element</param>
        /// <param name="attName">name of the attribute </param>
        /// <param name="attType">type of the value</param>
        /// <param name="attVal">value of the attribute</param>
        private void WriteDefVarElements(string bstrAttrName, string attName, string attType, string attVal)
        {
            DSDefVarData varDefList = new DSDefVarData();
            varDefList.Name = attName;
            varDefList.Type = attType;
            varDefList.Value = attVal;

            // Throws if bstrAttrName has no definition entry yet.
            m_Database.DefList[bstrAttrName].AddDefVarList(varDefList);
        }
        /// <summary>
        /// Function to return the nodes in a comma separated string
        /// </summary>
        /// <param name="arrReceiverNames">array of nodes</param>
        /// <returns>comma separated string of nodes</returns>
        private string GetRecus(string[] arrReceiverNames)
        {
            string strRecu = string.Empty;
            for (int i = 0; i < arrReceiverNames.Length; i++)
                strRecu = strRecu + arrReceiverNames[i] + ','.ToString(CultureInfo.InvariantCulture);

            if (strRecu.Length != 0)
                strRecu = strRecu.Substring(0, strRecu.LastIndexOf(','.ToString(CultureInfo.InvariantCulture)));

            return strRecu;
        }
        /// <summary>
        /// Function to calculate the AbsMax of the SIG_MIN and SIG_MAX value to fix the error with MIN=SIG_MIN and MAX=SIG_MAX in the signal node
        /// </summary>
        /// <param name="dOffset">Signal offset</param>
        /// <param name="dFactor">Signal factor</param>
        /// <param name="iSign">sign of the value</param>
        /// <param name="iLen">length in bits</param>
        /// <returns> value of absmax</returns>
        private double GetAbsMax(double dOffset, double dFactor, int iSign, uint iLen)
        {
            double dAbsMax;

            // Unsigned, positive factor: the largest value comes from the all-ones raw value.
            // Length 8, factor 0.5, offset 10 gives 10 + 0.5 * 255 = 137.5.
            if (iSign == 0)
            {
                if (dFactor > 0) // l. Fall 
                    dAbsMax = dOffset + dFactor * (Math.Pow(2, iLen) - 1);
                else
                    dAbsMax = dOffset;
            }
            else
            {
                if (dFactor > 0)
                    dAbsMax = dOffset + dFactor * (Math.Pow(2, iLen) / 2 - 1);
                else
                    dAbsMax = dOffset - dFactor * (Math.Pow(2, iLen) / 2);
            }

            return dAbsMax;
        }

        /// <summary>
        /// Function to calculate the AbsMin of the SIG_MIN and SIG_MAX value to fix the error with MIN=SIG_MIN and MAX=SIG_MAX in the signal node
        /// </summary>
        /// <param name="dOffset">Signal offset</param>
        /// <param name="dFactor">Signal factor</param>
        /// <param name="iSign">sign of the value</param>
        /// <param name="iLen">length in bits</param>
        /// <returns>Value of absmin</returns>
        private double GetAbsMin(double dOffset, double dFactor, int iSign, uint iLen)
        {
            double dAbsMin;

            // This mirrors GetAbsMax. Whichever raw extreme does not give the maximum gives the
            // minimum, so length 8, signed, factor 1 gives -128.
            if (iSign == 0)
            {
                if (dFactor > 0)
                    dAbsMin = dOffset;
                else
                    dAbsMin = dOffset + dFactor * (Math.Pow(2, iLen) - 1);
            }
            else
            {
                if (dFactor > 0)
                    dAbsMin = dOffset - dFactor * (Math.Pow(2, iLen) / 2);
                else
                    dAbsMin = dOffset + dFactor * (Math.Pow(2, iLen) / 2 - 1);
            }

            return dAbsMin;
        }
        private string GetDataType(double dAbsMax, double dAbsMin, int iSign, uint iLen, double dFactor, double dOffset)
        {
            string strDataType;

            // Integer types are picked only when both the factor and the offset are whole numbers.
            // Any fractional scaling is treated as DOUBLE.
            if (Math.Ceiling(dFactor) == dFactor && Math.Ceiling(dOffset) == dOffset)
            {
                // The checks run from the narrowest type to the widest, and unsigned comes before
                // signed at each width. The first range that holds both absMin and absMax wins, so
                // 0..200 becomes UINT8 and -5..100 becomes INT8.
                if (iLen == 1 && dAbsMax == 1 && dAbsMin == 0)
                    strDataType = SignalDataTypes.BOOLEAN.ToString();
                else if (dAbsMin >= 0 && dAbsMax <= 255)
                    strDataType = SignalDataTypes.UINT8.ToString();
                else if (dAbsMin >= -128 && dAbsMax <= 127)
                    strDataType = SignalDataTypes.INT8.ToString();
                else if (dAbsMin >= 0 && dAbsMax <= 65535)
                    strDataType = SignalDataTypes.UINT16.ToString();
                else if (dAbsMin >= -32768 && dAbsMax <= 32767)
                    strDataType = SignalDataTypes.INT16.ToString();
                else if (dAbsMin >= 0 && dAbsMax <= 4294967295)
                    strDataType = SignalDataTypes.UINT32.ToString();
                else if (dAbsMin >= -2147483648 && dAbsMax <= 2147483647)
                    strDataType = SignalDataTypes.INT32.ToString();
                else
                    strDataType = SignalDataTypes.DOUBLE.ToString();
            }
            else
                strDataType = SignalDataTypes.DOUBLE.ToString();

            return strDataType;
        }
        private double GetErrorValue(double dAbsMax, double dMax, double dMin)
        {
            double dErrorValue = 0.0;
            // Returns 0.0 when there is no error value. An absMax of exactly 0 is therefore
            // treated the same as none.
            if (dAbsMax > dMax && dMax != dMin)
                dErrorValue = dAbsMax;

            return dErrorValue;
        }
        #endregion

        #region callbacks of IBnDBCParserEvents
        /// <summary>
        /// not required
        /// </summary>
        public void On_VERSION_Found(string bstrString)
        {
        }
        /// <summary>
        /// not required
        /// </summary>
        public void On_SIG_VALTYPE_Found(ulong ulMessageID, string bstrSignalName, ulong ulIEEEFloatFlag)
        {
        }
        /// <summary>
        /// not required
        /// </summary>
        public void On_SIG_GROUP_Found(ulong ulMessageID, string bstrGroupName, ulong ulGroupID, string[] sarrSignals, ulong ulSignalsCount)
        {
        }
        /// <summary>
        /// Function to mirror the bit position within its byte
        /// </summary>
        /// <param name="startBit">bit position</param>
        /// <returns>mirrored bit position</returns>
        private uint InverseCount(uint startBit)
        {
            uint r = 0;
            // Split a bit number into its byte index and the position inside that byte. The byte
            // index must fit in a ushort, otherwise the checked cast throws an OverflowException.
            ushort b = checked((ushort)(startBit / 8));
            // Mirror the position inside the byte: 7 minus the offset within the byte. With 8 bits
            // per byte, bit 10 is byte 1, offset 2, so n = 15 - 10 = 5.
            uint n = checked(((uint)(b + 1) * 8) - 1 - startBit);
            // The mirrored bit number keeps the same byte. For example, 10 becomes 8 + 5 = 13, and
            // applying the mirror twice gives back the original bit.
            r = checked((uint)((b * 8) + n));
            return r;
        }
        /// <summary>
        /// Function to calculate the start bit of a signal in sawtooth counting
        /// </summary>
        /// <param name="startBit">start bit read from dbc</param>
        /// <param name="bitLen">length in bits</param>
        /// <returns>start bit in sawtooth counting</returns>
        private uint SawtoothCounting(uint startBit, byte bitLen)
        {
            uint r = 0;
            uint j = 0;
            // Mirror the start bit so the bit length can be added as a plain forward count inside
            // and across bytes.
            j = InverseCount(startBit);
            // The checked arithmetic throws instead of wrapping if the start bit plus the length
            // overflows a uint.
            j = checked(j + bitLen);
            // Step back one so the result points at the last bit the signal covers, not the bit
            // after it.
            j = checked(j - 1);
            // Undo the mirror. For example, start 7 with length 16 gives 0 -> 15 -> 15, which
            // mirrors back to 8, the low-order end of a two-byte big-endian signal.
            r = InverseCount(j);
            return r;
        }
        /// <summary>
        /// callback function for Signal Element from DBC File
        /// it reads in the details of the signal and adds it to the message,namely name,start bit,length attribute,factor,offset,signal commentary,
        /// modevalue,receiving nodes,unit,min val,max val,absmax,absmin of the signal
        /// </summary>
        /// <param name="bstrName">name of the signal</param>
        /// <param name="iType">integer indicates whether this signalis multiplexed or normal</param>
        /// <param name="uiMultiplexID">multiplexer value of the signal</param>
        /// <param name="uiStartBitDBC">start bit of the signal read from dbc</param>
        /// <param name="uiBitCount">length in bits</param>
        /// <param name="iByteType">byte type</param>
        /// <param name="iSign">sign</param>
        /// <param name="dFactor">factor of the equation</param>
        /// <param name="dOffset">offset of the equation</param>
        /// <param name="dMin">minimum value</param>
        /// <param name="dMax">maximum value</param>
        /// <param name="bstrUnit">unit</param>
        /// <param name="sarrNodes">node receiving this signal</param>
        /// <param name="ulNodesCount">number of nodes in the array</param>
        public void On_SG_Found(string bstrName, int iType, uint uiMultiplexID,
            uint uiStartBitDBC, uint uiBitCount, int iByteType, int iSign, double dFactor, double dOffset, 
            double dMin, double dMax, string bstrUnit, string[] sarrNodes, ulong ulNodesCount)
        {
            // Signals are attached to the message opened by the most recent On_BO_Found. While
            // that message is null, for example after a J1939 message, the signal is dropped.
            if (m_CurrentMessage != null && bstrName != null)
            {
                DSSignal sig = new DSSignal();
                sig.Name = bstrName;
                uint endBit = uiStartBitDBC;
                // The sawtooth conversion applies only when iByteType is 0. Every other byte type
                // keeps the start bit exactly as the file gives it.
                if (iByteType == 0)
                    endBit = SawtoothCounting(uiStartBitDBC, (byte)uiBitCount);
                // Convert.ToInt16 throws an OverflowException for a computed bit number above
                // 32767.
                sig.StartBit = Convert.ToInt16(endBit);
                sig.SignalConfigParameters.Add(CreateSignalVar(SignalVarNames.Len.ToString(), VarDataTypes.num.ToString(), uiBitCount.ToString(), string.Empty));
                sig.SignalConfigParameters.Add(CreateSignalVar(SignalVarNames.Fac.ToString(), VarDataTypes.num.ToString(), Convert.ToString(dFactor, CultureInfo.InvariantCulture), string.Empty));
                sig.SignalConfigParameters.Add(CreateSignalVar(SignalVarNames.Offs.ToString(), VarDataTypes.num.ToString(), Convert.ToString(dOffset, CultureInfo.InvariantCulture), string.Empty));
                sig.SignalConfigParameters.Add(CreateSignalVar(SignalVarNames.Com.ToString(), VarDataTypes.str.ToString(), string.Empty, string.Empty));
                if (bstrUnit == null)
                    sig.SignalConfigParameters.Add(CreateSignalVar(SignalVarNames.Unit.ToString(), VarDataTypes.str.ToString(), string.Empty, string.Empty));
                else
                    sig.SignalConfigParameters.Add(CreateSignalVar(SignalVarNames.Unit.ToString(), VarDataTypes.str.ToString(), bstrUnit, string.Empty));
                sig.SignalConfigParameters.Add(CreateSignalVar(SignalVarNames.Min.ToString(), VarDataTypes.num.ToString(), Convert.ToString(dMin, CultureInfo.InvariantCulture), string.Empty));
                sig.SignalConfigParameters.Add(CreateSignalVar(SignalVarNames.Max.ToString(), VarDataTypes.num.ToString(), Convert.ToString(dMax, CultureInfo.InvariantCulture), string.Empty));
                string recu = string.Empty;
                if (sarrNodes != null)
                    recu = GetRecus(sarrNodes);
                sig.SignalConfigParameters.Add(CreateSignalVar(SignalVarNames.RECUs.ToString(), VarDataTypes.list.ToString(), recu, string.Empty));
                sig.SignalConfigParameters.Add(CreateSignalVar(SignalVarNames.Type.ToString(), VarDataTypes.num.ToString(), iType.ToString(CultureInfo.InvariantCulture), string.Empty));
                // The parser reports a signed signal as -1. It is stored as 1 for signed and 0 for
                // anything else, and GetAbsMax, GetAbsMin and the DataType entry all expect this
                // 0/1 form.
                int iVarSign = (iSign == -1) ? 1 : 0;
                sig.SignalConfigParameters.Add(CreateSignalVar(SignalVarNames.DataType.ToString(), VarDataTypes.num.ToString(), iVarSign.ToString(CultureInfo.InvariantCulture), string.Empty));
                // Only multiplexed signals keep their multiplexer value. Every other signal gets
                // -1, and UpdateNumberOfSignals uses -1 to mean the signal takes part in no mode.
                if (iType != (int)SignalTypes.SIG_MUX_MULTIPLED)//if not multiplexed signal then -1
                    sig.SignalConfigParameters.Add(CreateSignalVar(SignalVarNames.ModeVal.ToString(), VarDataTypes.num.ToString(), "-1".ToString(), string.Empty));
                else
                    sig.SignalConfigParameters.Add(CreateSignalVar(SignalVarNames.ModeVal.ToString(), VarDataTypes.num.ToString(), uiMultiplexID.ToString(CultureInfo.InvariantCulture), string.Empty));
                sig.SignalConfigParameters.Add(CreateSignalVar(SignalVarNames.IniVal.ToString(), VarDataTypes.num.ToString(), "0", string.Empty));
                sig.SignalConfigParameters.Add(CreateSignalVar(SignalVarNames.MultiMsgNum.ToString(), VarDataTypes.num.ToString(), "1", string.Empty));
                // The range is worked out from the raw bit width, factor and offset, not from the
                // min and max written in the file.
                double dAbsMax = GetAbsMax(dOffset, dFactor, iVarSign, uiBitCount);
                sig.SignalConfigParameters.Add(CreateSignalVar(SignalVarNames.absMax.ToString(), VarDataTypes.num.ToString(), Convert.ToString(dAbsMax, CultureInfo.InvariantCulture), string.Empty));
                double dAbsMin = GetAbsMin(dOffset, dFactor, iVarSign, uiBitCount);
                sig.SignalConfigParameters.Add(CreateSignalVar(SignalVarNames.absMin.ToString(), VarDataTypes.num.ToString(), Convert.ToString(dAbsMin, CultureInfo.InvariantCulture), string.Empty));
                sig.SignalConfigParameters.Add(CreateSignalVar(SignalVarNames.SgnStartBit.ToString(), VarDataTypes.num.ToString(), endBit.ToString(CultureInfo.InvariantCulture), string.Empty));
                // iByteType 0 is stored as layout 2, and any other value as layout 0.
                int iByteLayout = (iByteType == 0) ? 2 : 0;
                sig.SignalConfigParameters.Add(CreateSignalVar(SignalVarNames.ByteLayout.ToString(), VarDataTypes.num.ToString(), iByteLayout.ToString(CultureInfo.InvariantCulture), string.Empty));
                string strDataType = GetDataType(dAbsMax, dAbsMin, iVarSign, uiBitCount, dFactor, dOffset);
                sig.SignalConfigParameters.Add(CreateSignalVar(SignalVarNames.SgnDataType.ToString(), VarDataTypes.str.ToString(), strDataType, string.Empty));
                // An error value is recorded only when the computed maximum goes past the declared
                // maximum and the declared min and max differ. A result of 0.0 means none, so its
                // entry is left empty.
                double dErrorValue = GetErrorValue(dAbsMax, dMax, dMin);
                if (dErrorValue != 0.0)
                    sig.SignalConfigParameters.Add(CreateSignalVar(SignalVarNames.SgnErrorValue.ToString(), VarDataTypes.num.ToString(), Convert.ToString(dErrorValue, CultureInfo.InvariantCulture), string.Empty));
                else
                    sig.SignalConfigParameters.Add(CreateSignalVar(SignalVarNames.SgnErrorValue.ToString(), VarDataTypes.num.ToString(), string.Empty, string.Empty));

                m_CurrentMessage.SignalList.AddSignal(sig);
            }
        }
        public delegate void ProgressPercentage(uint percentageProgress);
        public event ProgressPercentage Progress;
        /// <summary>
        /// To fire the event to the importer engine for the progress bar
        /// </summary>
        /// <param name="uiPercentage">Current percentage of progress</param>
        /// <param name="ulLine">Current line no being parsed</param>
        public void On_PERCENTAGE_Found(uint uiPercentage, ulong ulLine)
        {
            // Copy the event to a local first, so a handler removed on another thread between the
            // check and the call cannot cause a null invocation.
            ProgressPercentage handler = Progress;
            if (handler != null)
                handler(uiPercentage);
        }
        /// <summary>
        /// not required
        /// </summary>
        public void On_VAL_TABLE_Found(string bstrName, IBnDBCParserValues pIBnDBCParserValValueList, ulong ulValueListCount)
        {
        }
        /// <summary>
        /// Callback function for signal value list
        /// </summary>
        /// <param name="iObjectType">type of object</param>
        /// <param name="ulMessageID">id of the message</param>
        /// <param name="bstObjectName">name of the signal</param>
        /// <param name="pIBnDBCParserValValueList"> list of values and names</param>
        /// <param name="ulValueListCount">count of the list</param>
        public void On_VAL_Found(int iObjectType, ulong ulMessageID, string bstObjectName, IBnDBCParserValues pIBnDBCParserValValueList, ulong ulValueListCount)
        {
            try
            {
                ulong outMsgID=0;
                if (ValidateMessageID(ulMessageID, out outMsgID) && bstObjectName != null && pIBnDBCParserValValueList != null)
                {
                    DSSignal signal = GetDSSignal(outMsgID, bstObjectName);
                    // Any earlier value table on the signal is replaced, not extended.
                    signal.VNPContainer = new DSSignalVNPContainer();
                    List<DSSignalValueNamePair> vnpList = signal.VNPContainer.VNPList;

                    foreach (IBnDBCParserValue parserValue in pIBnDBCParserValValueList)
                    {
                        DSSignalValueNamePair vnp = new DSSignalValueNamePair();
                        vnp.Name = parserValue.Name;
                        vnp.Value = parserValue.Value.ToString(CultureInfo.InvariantCulture);
                        vnpList.Add(vnp);
                    }
                }
            }
            catch { }
        }
        private DSSignal GetDSSignal(ulong ulMessageID, string bstObjectName)
        {
            DSSignal retSignal = null;
            foreach (DSMessage message in m_Database.MessageList.Messages)
            {
                // IDs are compared as invariant decimal strings, so the ID must be the masked one
                // that WriteMessage stored.
                if (string.Compare(message.ID, ulMessageID.ToString(CultureInfo.InvariantCulture)) == 0)
                {
                    foreach (DSSignal signal in message.SignalList.Signals)
                    {
                        // Signal names are matched case-insensitively. If several messages share
                        // the ID, the match from the last one is returned.
                        if (string.Compare(signal.Name, bstObjectName, true) == 0)
                        {
                            retSignal = signal;
                            break;
                        }
                    }
                }
            }

            return retSignal;
        }
        private DSMessage GetDSMessage(ulong ulMessageID)
        {
            DSMessage retMessage = null;
            foreach (DSMessage message in m_Database.MessageList.Messages)
            {
                if (string.Compare(message.ID, ulMessageID.ToString(CultureInfo.InvariantCulture)) == 0)
                {
                    retMessage = message;
                    break;
                }
            }

            return retMessage;
        }

        /// <summary>
        /// not required
        /// </summary>
        public void On_NS_Found(string[] sarrNewSymbols, ulong ulNewSymbolsCount)
        {
        }
        /// <summary>
        /// Callback function to bring the errors occured while parsing the file
        /// </summary>
        /// <param name="iMessageType">severity of the error</param>
        /// <param name="iMessageKind">Syntax error or regular error</param>
        /// <param name="iKeyword">keyword that containes the errors</param>
        /// <param name="ulLine"> line no of the error</param>
        /// <param name="bstrString">error string</param>
        public void On_ERROR_Found(int iMessageType, int iMessageKind, int iKeyword, ulong ulLine, string bstrString)
        {
            ErrorCodes result = (ErrorCodes)iMessageType;

            // Success and Success_Warning are no valid results, exclude this results from further evaluation
            switch (result)
            {
                case ErrorCodes.Success:
                case ErrorCodes.Success_Warning:
                    // Success and warning callbacks are not errors, so nothing is recorded for
                    // them.
                    return;
                default:
                    string sTrace = string.Empty;
                    string sLine = "[Line " + ulLine + "]";

                    sTrace = sTrace + ((CallbackMessages)iMessageKind).ToString() + " ";

                    switch ((Keywords)iKeyword)
                    {
                        case Keywords.BIT_TIMING:
                        case Keywords.BO_:
                        case Keywords.BS_:
                        case Keywords.BU_:
                        case Keywords.EV_:
                        case Keywords.SG_:
                        case Keywords.SIGTYPE_REF:
                        case Keywords.SIG_GROUP_:
                        case Keywords.SIG_VALTYPE_:
                        case Keywords.SP_:
                        case Keywords.VECTOR_:
                        case Keywords.VECTOR_BU_FORBIDDEN_:
                        case Keywords.BA_:
                            // These enum names already match the keyword text, so they are printed
                            // upper-cased. The cases below spell out keywords whose enum names
                            // carry extra underscores.
                            sTrace += ((Keywords)iKeyword).ToString().ToUpper();
                            break;
                        case Keywords.VAL_TABLE_:
                            sTrace += "VAL_TABLE";
                            break;
                        case Keywords.BO_TX_BU_:
                            sTrace += "BO_TX_BU";
                            break;
                        case Keywords.CM_BU_:
                            sTrace += "CM_BU";
                            break;
                        case Keywords.CM_BO_:
                            sTrace += "CM_BO";
                            break;
                        case Keywords.CM_SG_:
                            sTrace += "CM_SG";
                            break;
                        case Keywords.CM_EV_:
                            sTrace += "CM_EV";
                            break;
                        case Keywords.BA_DEF_:
                            sTrace += "BA_DEF";
                            break;
                        case Keywords.BA_DEF_BU_:
                            sTrace += "BA_DEF_BU";
                            break;
                        case Keywords.BA_DEF_BO_:
                            sTrace += "BA_DEF_BO";
                            break;
                        case Keywords.BA_DEF_SG_:
                            sTrace += "BA_DEF_SG";
                            break;
                        case Keywords.BA_DEF_EV_:
                            sTrace += "BA_DEF_EV";
                            break;
                        case Keywords.BA_DEF_REL_:
                            sTrace += "BA_DEF_REL";
                            break;
                        case Keywords.BU_BO_REL_:
                            sTrace += "BU_BO_REL";
                            break;
                        case Keywords.BU_SG_REL_:
                            sTrace += "BU_SG_REL";
                            break;
                        case Keywords.BU_EV_REL_:
                            sTrace += "BU_EV_REL";
                            break;
                        case Keywords.BA_DEF_DEF_:
                            sTrace += "BA_DEF_DEF";
                            break;
                        case Keywords.BA_DEF_DEF_REL_:
                            sTrace += "BA_DEF_DEF_REL";
                            break;
                        case Keywords.BA_REL_:
                            sTrace += "BA_REL";
                            break;
                        case Keywords.CAT_DEF_:
                            sTrace += "CAT_DEF";
                            break;
                        case Keywords.ENVVAR_DATA_:
                            sTrace += "ENVVAR_DATA";
                            break;
                        case Keywords.VAL_SN_:
                            sTrace += "VAL_SN";
                            break;
                        case Keywords.VAL_EVN_:
                            sTrace += "VAL_EVN";
                            break;
                        case Keywords.SIG_VALTYPE__:
                            sTrace += "SIG_VALTYPE";
                            break;
                        case Keywords.SIG_GROUP__:
                            sTrace += "SIG_GROUP";
                            break;
                        case Keywords.SKIP_:
                        default:
                            sTrace += "undefined/unkown DBC";
                            break;
                    }
                    sTrace += " keyword ";
                    if (bstrString != null)
                        sTrace += "(" + bstrString + ") ";
                    sTrace += sLine;

                    m_ErrorLines.Add(sTrace);
                    break;
            }
        }
        /// <summary>
        /// final list of all error found while parsing the file
        /// </summary>
        public StringCollection ErrorStrings
        {
            get { return m_ErrorLines; }
        }
        /// <summary>
        /// final database with all the information parsed from the file
        /// </summary>
        public DSDatabase Database
        {
            get { return m_Database; }
        }
        /// <summary>
        /// Interface function not used
        /// </summary>
        public void On_ENVVAR_DATA_Found(string bstrName, ulong ulMaxDataLength)
        {
        }
        /// <summary>
        /// The interface function to handle the comment callback 
        /// </summary>
        /// <param name="iKeyword">the keyword which initiated the callback funtion</param>
        /// <param name="bstrNode">name oft he node</param>
        /// <param name="ulMessageID">id of the message</param>
        /// <param name="bstrSignal">signal</param>
        /// <param name="bstrEnvVar">environment variable</param>
        /// <param name="bstrComment">comment added in the dbc for the korresponding data</param>
        public void On_CM_Found(int iKeyword, string bstrNode, ulong ulMessageID, string bstrSignal, string bstrEnvVar, string bstrComment)
        {
            ulong outMsgId;
            // Node comments and other comments pass validation but are ignored because of the
            // keyword checks below.
            if (ValidateMessageID(ulMessageID, out outMsgId))
            {
                string str = string.Empty;
                if (bstrComment != null)
                    str = bstrComment;

                if (iKeyword == (int)Keywords.SG_ && bstrSignal != null)
                    WriteCommentryElement(outMsgId, bstrSignal, str);//adds the comment to the signal

                if (iKeyword == (int)Keywords.BO_)
                    WriteCommentryElement(outMsgId, str);//adds the comment to the message
            }
        }
        /// <summary>
        /// not required
        /// </summary>
        public void On_CAT_Found(int iKeyword, string bstrName, ulong ulMessageID, ulong ulID)
        {
        }
        /// <summary>
        /// not required
        /// </summary>
        public void On_CAT_DEF_Found(ulong ulID, string bstrName, ulong ulSecurityLevel)
        {
        }
        /// <summary>
        /// Callback function to handle the nodes which initialize the key word BU_ to create the #ECU_VAR_ELEMENTS
        /// </summary>
        /// <param name="sarrNodes">array with the node names</param>
        /// <param name="ulNodesCount">number of nodes</param>
        public void On_BU_Found(string[] sarrNodes, ulong ulNodesCount)
        {
            if (sarrNodes != null && sarrNodes.Length > 0)
            {
                // The whole array is rebuilt once per node. The result is the same single list
                // each time.
                for (int i = 0; i < sarrNodes.Length; i++)
                {
                    WriteECUVarList(sarrNodes, ulNodesCount);
                }
            }
        }
        /// <summary>
        /// not required
        /// </summary>
        public void On_BS_Found(bool bAvailable, ulong ulBaudrate, ulong ulBusTimingRegister1, ulong ulBusTimingRegister2)
        {
        }
        /// <summary>
        /// not required
        /// </summary>
        public void On_BO_TX_BU_Found(ulong ulID, string[] sarrNodes, ulong ulNodesCount)
        {
        }
        /// <summary>
        /// Callback function to handle the element BO_ in the dbc file
        /// it initializes a new message object with a message id, name ,length in bytes,node sending it
        /// </summary>
        /// <param name="ulID">msgId of the message</param>
        /// <param name="bstrName">name of the message</param>
        /// <param name="iByteCount">length in bytes of the message</param>
        /// <param name="bstrNodeName">node sending this message</param>

        public void On_BO_Found(ulong ulID, string bstrName, int iByteCount, string bstrNodeName)
        {
            // Clear the current message first, so a rejected or skipped BO_ never lets later SG_
            // lines attach to the previous message.
            m_CurrentMessage = null;
            if (bstrName != null)
            {
                ulong outMsgId = 0;
                if (ValidateMessageID(ulID, out outMsgId))
                {
                    m_CurrentMessage = new DSMessage();
                    int nIdFormat = 0;
                    // The parser decides the ID format from the raw ID. 0 is standard, 1 extended
                    // and 2 J1939. J1939 messages are left out of the database along with all
                    // their signals.
                    m_DbcParser.CalcMessageID(ulID, out nIdFormat);
                    if (nIdFormat == 0)//standard
                    {
                        m_CurrentMessage.MessageConfigParameters.Add(CreateMsgConfigParam(TXFreeRawInstruments.IDFormat.ToString(), "num", "0"));
                    }
                    else if (nIdFormat == 1)   //extended
                    {
                        m_CurrentMessage.MessageConfigParameters.Add(CreateMsgConfigParam(TXFreeRawInstruments.IDFormat.ToString(), "num", "1"));
                    }
                    else if (nIdFormat == 2)   //J1939
                    {
                        m_CurrentMessage = null;
                        return;
                    }
                    string strNodeName = string.Empty;
                    if (bstrNodeName != null)
                        strNodeName = bstrNodeName;
                    // WriteMessage runs after the IDFormat entry is added, so IDFormat comes first
                    // in the parameter list, followed by the fixed default set.
                    WriteMessage(outMsgId, bstrName, iByteCount, strNodeName);

                    // The message is added to the database only after its defaults exist. Later
                    // BA_ and BA_DEF_DEF_ updates only overwrite entries that are already present.
                    m_Database.MessageList.AddMessage(m_CurrentMessage);
                }
                else
                {
                    m_ErrCodeOnMsgId = ErrorCodes.Success_Validation_Error;
                    // This message is added to the error list directly, without the usual "[Line
                    // n]" suffix.
                    m_ErrorLines.Add("Message with name " + bstrName + " is a standard message and has message ID greater than 2047");
                }
            }
        }
        /// <summary>
        /// funciton to validate the ID of the message from the DBC Parser
        /// </summary>
        /// <param name="dbcMessageID">message id read from the dbc</param>
        /// <param name="newMessageID">message id without the extended flag</param>
        /// <returns>true if the message id is valid</returns>
        private bool ValidateMessageID(ulong dbcMessageID, out ulong newMessageID)
        {
            newMessageID = 0;
            bool sStatus=false;
            // Bit 31 set on the ID from the file marks an extended ID. Its 29-bit ID is kept.
            if (((dbcMessageID >> 31) == 1))//extended
            {
                newMessageID = dbcMessageID & CANMessage.MessageExtendedIDMaxVal;
                sStatus=true;
            }
            else  //standard
            {
                // A standard ID keeps only its low 11 bits. A larger ID is rejected, which sends
                // On_BO_Found into its rejection branch.
                newMessageID = dbcMessageID & CANMessage.MessageStandardIDMaxVal;
                sStatus = dbcMessageID <= CANMessage.MessageStandardIDMaxVal;
            }

            return sStatus;
        }
        /// <summary>
        /// not required
        /// </summary>
        public void On_BA_REL_Found(string bstrName, int iType, string bstrNodeName, ulong ulMessageID, string bstrObjectName, object varValue, int iValueDataType)
        {
        }
        /// <summary>
        /// Callback function to handle the data stored in the Keyword BA_,it handels the values required to be persisted in the Message node
        /// specified by INT,HEX,FLOAT,ENUM data types, the general data node and the start value of the signals.
        /// </summary>
        /// <param name="bstrName">name of the attribute</param>
        /// <param name="iObjectType">the object type on which this value is created</param>
        /// <param name="bstrObjectName">the object name</param>
        /// <param name="ulMessageID">the message id this attribute belongs to</param>
        /// <param name="iDataType">data type of the value</param>
        /// <param name="bstrString">string value of the attribute</param>
        /// <param name="lInt">int value of the attribute</param>
        /// <param name="dDouble">double value of the attribute</param>
        public void On_BA_Found(string bstrName, int iObjectType, string bstrObjectName, ulong ulMessageID, int iDataType, string bstrString, long lInt, double dDouble)
        {
            ulong outMsgId = 0;
            if (ValidateMessageID(ulMessageID, out outMsgId) && bstrName != null)
            {
                if (iObjectType == (int)Keywords.GenericMessage)//7 indicates MESSAGE_ node
                {
                    DSMessage message = GetDSMessage(outMsgId);
                    if (message != null)
                    {
                        // The send type can come as an enum index with no string. The index is
                        // then looked up in the names collected from the GenMsgSendType BA_DEF_,
                        // so that definition must come earlier in the file.
                        if (bstrName.CompareTo("GenMsgSendType") == 0) // handling GenMsgSendType explicitly to get performence fixes in iehandler
                        {
                            if (bstrString == null || bstrString.Length == 0)
                            {
                                try
                                {
                                    // An index outside the collected list throws, and the catch
                                    // leaves the send type unchanged.
                                    UpdateMessageVar(message, bstrName, m_arrLstGenMsgSendType[(int)lInt], lInt, dDouble, iDataType);
                                }
                                catch
                                {
                                }
                            }
                            else
                                UpdateMessageVar(message, bstrName, bstrString, lInt, dDouble, iDataType);
                        }
                        else
                        {
                            UpdateMessageVar(message, bstrName, bstrString, lInt, dDouble, iDataType);
                        }
                    }
                }
                else if (iObjectType == (int)ObjectType.NodeMember) // GeneralNode
                {
                    if (iDataType == (int)DataTypes.INT)
                    {
                        // A zero value is not stored in general data, because it cannot be told
                        // apart from an unset default.
                        if (lInt != 0)//to avoid default values
                            WriteGeneralDataElement(bstrName, "num", lInt.ToString(CultureInfo.InvariantCulture));
                    }
                    else if (iDataType == (int)DataTypes.DOUBLE)
                    {
                        if (dDouble != 0)//to avoid default values
                            WriteGeneralDataElement(bstrName, "num", dDouble.ToString(CultureInfo.InvariantCulture));
                    }
                }
                else if (iObjectType == (int)Keywords.GenericSignal)//Handeling the GenSigStartValue in SIGNAL.
                {
                    if (bstrName.CompareTo("GenSigStartValue") == 0)
                    {
                        string value = string.Empty;
                        if (iDataType == (int)DataTypes.INT)
                            value = lInt.ToString(CultureInfo.InvariantCulture);
                        else if (iDataType == (int)DataTypes.DOUBLE)
                            value = dDouble.ToString(CultureInfo.InvariantCulture);

                        try
                        {
                            if (bstrObjectName != null)
                            {
                                DSSignal signal = GetDSSignal(outMsgId, bstrObjectName);
                                // GetDSSignal returns null for an unknown signal. The resulting
                                // exception is swallowed, so the start value is skipped.
                                signal[SignalVarNames.IniVal.ToString()].Value = value;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Callback function to handle the data stored in the Keyword BA_DEF_,Keyword BA_DEF_BU_,KeywordBA_DEF_BO_,Keyword BA_DEF_SG_
        /// for the STRING data type.
        /// </summary>
        /// <param name="iKeyword">the keyword hwich connected with the callback function</param>
        /// <param name="bstrName">name oft he attribute</param>
        /// <param name="bstrString"> value of the attribute</param>
        public void On_BA_DEF_STRING_Found(int iKeyword, string bstrName, string bstrString)
        {
            if (bstrName != null)
                UpdateOnBA_DEF_Found(iKeyword, bstrName, DataTypes.STRING, null, 0, 0);
        }
        /// <summary>
        /// not required
        /// </summary>
        public void On_BA_DEF_REL_STRING_Found(int iRelationKeyword, string bstrName, string bstrString)
        {

        }
        /// <summary>
        /// not required
        /// </summary>
        public void On_FILTER_Found(ulong ulID, IBnDBCParserValues pIBnDBCParserValCategoryIDs, ulong ulCategoryIDsCount, string[] sarrNodes, ulong ulNodesCount, string bstrEmptyString)
        {
        }
        /// <summary>
        /// not required
        /// </summary>
        public void On_BA_DEF_REL_INT_HEX_FLOAT_Found(int iRelationKeyword, string bstrName, int iDataType, object varMin, int iMinDataType, object varMax, int iMaxDataType)
        {
        }
        /// <summary>
        /// not required
        /// </summary>
        public void On_BA_DEF_REL_ENUM_Found(int iRelationKeyword, string bstrName, string[] sarrEnum, ulong ulEnumCount)
        {
        }
        /// <summary>
        /// Callback function to handle the INT,HEX,FLOAT data type values specified by keyword Keyword BA_DEF_, Keyword BA_DEF_BU_,
        /// Keyword BA_DEF_BO_, Keyword BA_DEF_SG_, Keyword BA_DEF_NW_ in dbc
        /// </summary>
        /// <param name="iKeyword">Keyword of the callback function</param>
        /// <param name="bstrName">name of the value</param>
        /// <param name="iDataType">data type of the value</param>
        /// <param name="varMin">mimimum value in the data type specified</param>
        /// <param name="iMinDataType">data type </param>
        /// <param name="varMax">maximum value in data type specified</param>
        /// <param name="iMaxDataType">mata type</param>
        public void On_BA_DEF_INT_HEX_FLOAT_Found(int iKeyword, string bstrName, int iDataType, object varMin, int iMinDataType, object varMax, int iMaxDataType)
        {
            if (bstrName != null)
                UpdateOnBA_DEF_Found(iKeyword, bstrName, (DataTypes)iDataType, null, Convert.ToDouble(varMin, CultureInfo.InvariantCulture), Convert.ToDouble(varMax, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Callback function to handle the ENUM data type values specified by keyword Keyword BA_DEF_ , Keyword BA_DEF_BU_,
        /// Keyword BA_DEF_BO_, Keyword BA_DEF_SG_ and Keyword BA_DEF_NW_ in dbc
        /// </summary>
        /// <param name="iKeyword">the keyword from dbc element handeled in the callback function</param>
        /// <param name="bstrName">name of the value defined in dbc</param>
        /// <param name="sarrEnum">array of possible values</param>
        /// <param name="ulEnumCount">number of possible values in the array</param>
        public void On_BA_DEF_ENUM_Found(int iKeyword, string bstrName, string[] sarrEnum, ulong ulEnumCount)
        {
            if (bstrName != null)
                UpdateOnBA_DEF_Found(iKeyword, bstrName, DataTypes.ENUM, sarrEnum, 0, 0);
        }
        /// <summary>
        /// Callback function to update the default values of attributes to each messages available
        /// </summary>
        /// <param name="iDataType">data type of the value</param>
        /// <param name="bstrName">name of the attribute</param>
        /// <param name="bstrDefaultString">default string value</param>
        /// <param name="lDefaultInt">default int value</param>
        /// <param name="dDefaultDouble">default double value</param>
        public void On_BA_DEF_DEF_Found(int iDataType, string bstrName, string bstrDefaultString, long lDefaultInt, double dDefaultDouble)
        {
            // The defaults are written into every message that exists at this point. Messages
            // added later keep the defaults set by WriteMessage.
            if (bstrName != null)
                foreach (DSMessage message in m_Database.MessageList.Messages)
                    UpdateMessageVar(message, bstrName, bstrDefaultString, lDefaultInt, dDefaultDouble, iDataType);
        }
        /// <summary>
        /// not required
        /// </summary>
        public void On_BA_DEF_DEF_REL(string bstrName, object varValue, int iValueDataType)
        {
        }
        /// <summary>
        /// not required
        /// </summary>
        public void On_EV_Found(string bstrName, ulong ulID, int iDataType, object varMin, object varMax, object varStart, string bstrUnit, string bstrDummyNode, int iAccessRights, string[] sarrNodes, ulong ulNodesCount)
        {
        }
        #endregion
    }
}
