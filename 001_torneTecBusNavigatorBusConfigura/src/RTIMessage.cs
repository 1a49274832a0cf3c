using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using System;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// XML-serialized record for one bus message. XmlSerializer needs the public parameterless
    /// constructor and the public read/write properties; renaming an XmlAttribute or XmlElement
    /// name changes the file format.
    /// </summary>
    public class DSRTIMessage
    {
        /// <summary>
        /// The default constructor.
        /// </summary>
        public DSRTIMessage()
        {
            // The J1939 settings and parameter list start non-null so code that builds a message
            // in memory can use them without checking; a loaded file may still replace the J1939
            // settings.
            J1939Settings = new DSRTIJ1939Settings();
            messageParamList = new List<DSMessageConfigParameter>();
        }
        #region attributes

        private List<DSMessageConfigParameter> messageParamList;
        private String id;
        private String name;
        private String isConfigured;
        private String hexID;
        private String sendingECU;
        private String receivingECU;
        [XmlIgnore]
        private string[] arrRECU;
        private String isFreeRawMsg;
        private String isCaptureMsg;
        private short length;
        private String crcCase;
        private string dbcName = string.Empty;
        private string dbcId = string.Empty;
        private DSRTIJ1939Settings j1939Settings;
        private short direction;
        private String isReadOnly;
        /// <summary>
        /// Defaults to the text "False", so a message whose DynamicMessage element is missing from
        /// the file still reads as not dynamic.
        /// </summary>
        private string isDynamicMessage = "False";
        private String isActive;
        // Variation
        private DSRTIVariationIndexContainer vars;
        private int defaultValueTypeIndex;
        private int defaultRangeValueTypeIndex;
        private DSRTIMessageTXSettings txSettings;
        private DSRTIMessageRXSettings rxSettings;
        private DSRTISignalContainer signals;
        /// <summary>
        /// Not serialized; the DBMessage property carries XmlIgnore, so after loading this stays
        /// null until it is set.
        /// </summary>
        private DSMessage databaseMessage;
        private bool isDynMsgEnable;
        private bool isDynMsgCyclic;
        private bool isDynMsgRawSwitch;

        /// <summary>
        /// The ID of the message in string!
        /// </summary>
        [XmlAttribute("ID")]
        public String ID
        {
            get
            {
                return this.id;
            }
            set
            {
                // Every assigned ID, including the one read from XML, goes through the parser
                // helper, so the stored text can differ from the text assigned. Lookups by ID in
                // the message container compare against this stored form.
                this.id = IdParserHelper.UInt32StringtoUInt29String(value, false);
            }
        }
        /// <summary>
        /// The name of the message
        /// </summary>
        [XmlAttribute("Name")]
        public String Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }


        /// <summary>
        /// The name of the message in DBC file.
        /// </summary>
        [XmlAttribute("DBCName")]
        public String DBCName
        {
            get
            {
                return dbcName;
            }
            set
            {
                dbcName = value;
            }

        }

        [XmlAttribute("DBCID")]
        public string DBCID
        {
            get
            {
                return dbcId;
            }
            set
            {
                dbcId = value;
            }
        }

        /// <summary>
        /// Indicates if the message is configured or not.
        /// _________________RESERVED______________
        /// </summary>
        [XmlAttribute("attConf")]
        public String IsConfigured
        {
            get
            {
                return this.isConfigured;
            }
            set
            {
                this.isConfigured = value;
            }
        }
        /// <summary>
        /// The header field of the message in FMT_HEX_100 format
        /// _________________RESERVED______________
        /// </summary>
        [XmlElement("IDHex")]
        public String HexID
        {
            get
            {
                return this.hexID;
            }
            set
            {
                // Same conversion as ID but with the second argument true, so the hex element is
                // normalized on every set, including deserialization.
                this.hexID = IdParserHelper.UInt32StringtoUInt29String(value, true);
            }
        }
        /// <summary>
        /// The ECU that will send the bus message
        /// </summary>
        [XmlElement("ECU")]
        public String SendingECU
        {
            get
            {
                return this.sendingECU;
            }
            set
            {
                this.sendingECU = value;
            }

        }
        /// <summary>
        /// The ECUs that will recieves the bus message
        /// </summary>
        [XmlElement("RECU")]
        public String RecievingECU
        {
            get
            {
                return this.receivingECU;
            }
            set
            {
                this.receivingECU = value;
            }
        }
        /// <summary>
        /// Determine if the message is free or not.
        /// </summary>
        [XmlElement("FreeRawMsg")]
        public String IsFreeRawMsg
        {
            get
            {
                return this.isFreeRawMsg;
            }
            set
            {
                this.isFreeRawMsg = value;
            }
        }
        /// <summary>
        /// Indicates whether the message is a capture-only message
        /// </summary>
        [XmlElement("CaptureMsg")]
        public String IsCaptureMsg
        {
            get
            {
                return isCaptureMsg;
            }
            set
            {
                isCaptureMsg = value;
            }
        }
        /// <summary>
        /// The message length
        /// </summary>
        [XmlElement("Len")]
        public short Length
        {
            get
            {
                return this.length;
            }
            set
            {
                this.length = value;
            }
        }
        /// <summary>
        /// Defines the CRC computation algorithm of the message. 
        /// __________________RESERVED________________
        /// </summary>
        [XmlElement("CRCCase")]
        public String CRCCase
        {
            get
            {
                return this.crcCase;
            }
            set
            {
                this.crcCase = value;
            }
        }
        /// <summary>
        /// Additional information to send a J1939 message.
        /// </summary>
        [XmlElement("J1939")]
        public DSRTIJ1939Settings J1939Settings
        {
            get
            {
                return this.j1939Settings;
            }
            set
            {
                this.j1939Settings = value;
            }
        }
        /// <summary>
        /// Defines the send direction of the message.
        /// _________________Reserved_________________
        /// </summary>
        [XmlElement("Dir")]
        public short Direction
        {
            get
            {
                return direction;
            }
            set
            {
                direction = value;
            }
        }
        /// <summary>
        /// Indicates if the content of the message is readonly or not.
        /// </summary>
        [XmlElement("ReadOnly")]
        public String IsReadOnly
        {
            get
            {
                return isReadOnly;
            }
            set
            {
                isReadOnly = value;
            }
        }

        [XmlElement("DynamicMessage")]
        public string IsDynamicMessage
        {
            get
            {
                return isDynamicMessage;
            }
            set
            {
                isDynamicMessage = value;
            }
        }

        /// <summary>
        /// Indicates if the message is active: sendable or not.
        /// </summary>
        [XmlElement("Activated")]
        public String IsActive
        {
            get
            {
                return this.isActive;
            }
            set
            {
                this.isActive = value;
            }
        }
        /// <summary>
        /// Container for variation of messages
        /// </summary>
        [XmlElement("Vars")]
        public DSRTIVariationIndexContainer Vars
        {
            get
            {
                return vars;
            }
            set
            {
                vars = value;
            }
        }
        /// <summary>
        /// Container for message TX settings.
        /// </summary>
        [XmlElement("TX")]
        public DSRTIMessageTXSettings TXSettings
        {
            get
            {
                return txSettings;
            }
            set
            {
                txSettings = value;
            }
        }
        /// <summary>
        /// Container for message RX settings.
        /// </summary>
        [XmlElement("RX")]
        public DSRTIMessageRXSettings RXSettings
        {
            get
            {
                return rxSettings;
            }
            set
            {
                rxSettings = value;
            }
        }
        /// <summary>
        /// Container for all signal associated with this message.
        /// </summary>
        [XmlElement("Sgns")]
        public DSRTISignalContainer Signals
        {
            get
            {
                return signals;
            }
            set
            {
                signals = value;
            }
        }
        /// <summary>
        /// Reference to the corresponding database message.
        /// </summary>
        [XmlIgnore]
        public DSMessage DBMessage
        {
            get
            {
                return databaseMessage;
            }
            set
            {
                databaseMessage = value;
            }
        }
        /// <summary>
        /// Use the default value in sending an RawMessage or use the default value based on the customDefaultValueSetting.
        /// </summary>
        [XmlElement("DefaultValueType")]
        public int DefaultValueTypeIndex
        {
            get
            {
                return this.defaultValueTypeIndex;
            }
            set
            {
                this.defaultValueTypeIndex = value;
            }
        }
        /// <summary>
        /// Use the default range value in sending an RawMessage or use the default range value based on the customDefaultRangeValueSetting.
        /// </summary>
        [XmlElement("DefaultRangeValue")]
        public int DefaultRangeValueTypeIndex
        {
            get
            {
                return this.defaultRangeValueTypeIndex;
            }
            set
            {
                this.defaultRangeValueTypeIndex = value;
            }
        }
        #endregion

        /// <summary>
        /// The three DynMessage flags are plain bools, so an element missing from the file reads as
        /// false.
        /// </summary>
        [XmlElement("DynMessageEnable")]
        public bool IsDynMsgEnable
        {
            get => isDynMsgEnable; set => isDynMsgEnable = value;
        }

        [XmlElement("DynMessageCyclic")]
        public bool IsDynMsgCyclic
        {
            get => isDynMsgCyclic; set => isDynMsgCyclic = value;
        }

        [XmlElement("DynMessageRawSwitch")]
        public bool IsDynMsgRawSwitch
        {
            get => isDynMsgRawSwitch; set => isDynMsgRawSwitch = value;
        }

        /// <summary>
        /// Indexer. Returns message param with name messageConfigParamName.
        /// </summary>
        /// <param name="messageConfigParamName"></param>
        /// <returns>Returns message param with name messageConfigParamName or null if not available.</returns>
        [XmlIgnore]
        public DSMessageConfigParameter this[string a_varName]
        {
            // Lookup ignores case and returns the first match, or null if there is none.
            // AddMessageConfigParams compares names case-sensitively, so two entries that differ
            // only in case can both be stored, and only the first is found here.
            get
            {
                foreach (DSMessageConfigParameter messageConfigParam in this.messageParamList)
                {
                    if (String.Compare(messageConfigParam.Name, a_varName, true) == 0)
                    {
                        return messageConfigParam;
                    }
                }
                //No match found
                return null;
            }
        }

        [XmlElement("MsgVar")]
        public List<DSMessageConfigParameter> MessageConfigParameters
        {
            get
            {
                return messageParamList;
            }
            set
            {
                // A null assignment is ignored, so the list is never null after construction.
                if (value == null)
                {
                    return;
                }
                this.messageParamList = value;
            }
        }

        /// <summary>
        /// Adds the parameter only if no entry with the same name exists; the existing entry is
        /// kept. The name check is case-sensitive, unlike the indexer. The argument must not be
        /// null.
        /// </summary>
        public void AddMessageConfigParams(DSMessageConfigParameter messageConfigParams)
        {
            if (this.messageParamList != null)
            {
                bool a_bFound = false;

                foreach (DSMessageConfigParameter param in this.messageParamList)
                {
                    if (String.Compare(messageConfigParams.Name, param.Name) == 0)
                    {
                        a_bFound = true;
                        break;
                    }
                }
                if (!a_bFound)
                {
                    this.messageParamList.Add(messageConfigParams);
                }
            }
        }

        #region ECU-RECU-Methods

        /// <summary>
        /// Helper property providing an array of RECUs.
        /// </summary>
        public string[] RECUs
        {
            // Computed once and cached; later changes to RecievingECU are not reflected. Splits on
            // commas and drops exact duplicates while keeping first-seen order; entries are not
            // trimmed. Example: "A,B,A" gives {"A","B"}, and "A, B" gives {"A"," B"}. An empty or
            // null RecievingECU gives an empty array, never null.
            get
            {
                if (this.arrRECU == null)
                {
                    List<string> newListRECU = new List<string>();

                    if (!String.IsNullOrEmpty(RecievingECU))
                    {
                        if (RecievingECU.Contains(","))
                        {
                            arrRECU = RecievingECU.Split(',');
                            foreach (string r in arrRECU)
                            {
                                if (!newListRECU.Contains(r))
                                {
                                    newListRECU.Add(r);
                                }
                            }
                        }
                        else
                        {
                            newListRECU.Add(RecievingECU);
                        }
                    }
                    arrRECU = newListRECU.ToArray();
                }
                return this.arrRECU;
            }
        }
        /// <summary>
        /// Helper method. Checks if the message is a loopback msg. That means if ecu is also an recu.
        /// </summary>
        /// <returns></returns>
        public bool IsECUisRECU()
        {
            // True when the sending ECU matches any receiving ECU, ignoring case. A null or empty
            // SendingECU gives false.
            if (RECUs != null &&
                !String.IsNullOrEmpty(this.SendingECU))
            {
                foreach (string recu in this.RECUs)
                {
                    if (String.Compare(recu, this.SendingECU, true) == 0)
                        return true;
                }
            }
            else
                return false;
            return false;
        }
        #endregion
    }
    /// <summary>
    /// Container class for message tx settings.
    /// </summary>
    public class DSRTIMessageTXSettings
    {
        #region attributes

        /// <summary>
        /// Holds the transmit-side settings of a message; each member maps to one child element and
        /// may be null if that element is absent.
        /// </summary>
        private DSRTITXGenericSettingsContainer generics;
        private DSRTIMessageVariable crc;
        private DSRTIMessageCCSettings cc;
        private DSRTIMessageVariable userSignalManip;
        private DSRTIEditRawDataSettings editRawData;
        private DSRTIMessageVariable rawDataDisplay;

        /// <summary>
        /// Generic variable settings for the message
        /// </summary>
        [XmlElement("Generic")]
        public DSRTITXGenericSettingsContainer Generics
        {
            get
            {
                return this.generics;
            }
            set
            {
                this.generics = value;
            }
        }
        /// <summary>
        /// Message CRC settings.
        /// </summary>
        [XmlElement("CRC")]
        public DSRTIMessageVariable CRC
        {
            get
            {
                return crc;
            }
            set
            {
                crc = value;
            }
        }
        /// <summary>
        /// Message consistency check settings.
        /// </summary>
        [XmlElement("CC")]
        public DSRTIMessageCCSettings CC
        {
            get
            {
                return cc;
            }
            set
            {
                cc = value;
            }
        }
        /// <summary>
        /// Defines if user signal settings will determine the raw data.
        /// </summary>
        [XmlElement("UserSgnManip")]
        public DSRTIMessageVariable UserSignalManip
        {
            get
            {
                return userSignalManip;
            }
            set
            {
                userSignalManip = value;
            }
        }
        /// <summary>
        /// Message edit raw data settings.
        /// </summary>
        [XmlElement("ERD")]
        public DSRTIEditRawDataSettings EditRawData
        {
            get
            {
                return editRawData;
            }
            set
            {
                editRawData = value;
            }
        }
        /// <summary>
        /// Defines, if the original message signal settings are the column ‘Value’ for user signals displayed.
        /// </summary>
        [XmlElement("RDD")]
        public DSRTIMessageVariable RawDataDisplay
        {
            get
            {
                return rawDataDisplay;
            }
            set
            {
                rawDataDisplay = value;
            }
        }
        #endregion
    }
}
