/*
 * Turns an XML document into a CANConfiguration object graph in one forward pass over an
 * XmlReader, with one Read method per mapped type. Each Read method builds its object, fills it
 * from attributes and child elements, and calls the Read method of each nested type.
 * Read89_torneTec checks the root element and hands off to Read88_CANConfiguration, which descends
 * through DSRTIBase, the CANMM container, gateway blocks, filters, variables, messages and ECU
 * lists. Every Read method expects the reader on its element's start tag and leaves it just past
 * the matching end tag, so the caller's loop can go on with the next sibling. Name tests compare
 * strings by reference against the idNNN fields, so a field matches only when it holds the same
 * string instance the reader returns.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated.Serializer {
    public partial class XmlSerializationReaderCANConfiguration : System.Xml.Serialization.XmlSerializationReader {
        
        /// <summary>
        /// Holds the flag passed to Read89_torneTec. It is overwritten at the start of every
        /// top-level call, so a reader instance always carries the value from its latest call.
        /// </summary>
        private bool delayed;
        
        /// <summary>
        /// The idNNN fields are the names that element, attribute and xsi:type tests compare
        /// against. The tests use reference equality, so a field matches only if it is the very
        /// instance the XmlReader returns for LocalName, NamespaceURI or the xsi:type parts. That
        /// holds when both strings are atomized in the same name table. Fields whose names differ
        /// only in case or spelling, such as id27_shortname and id28_shortName, are used by
        /// different branches and must stay separate.
        /// </summary>
        private string id101_RTISignalRXSettings;
        
        private string id85_DynMessageCyclic;
        
        private string id54_TRCInfos;
        
        private string id117_SgnTXVar;
        
        private string id142_DSRTIMessageTXSettings;
        
        private string id93_DSRTISignalContainer;
        
        private string id231_SignalContainer;
        
        private string id224_GeneralData;
        
        private string id100_DSRTISignalTRCContainer;
        
        private string id97_Generics;
        
        private string id178_GlobalVar;
        
        private string id13_DSCANMMGatewayBlockSettings;
        
        private string id207_OK;
        
        private string id51_attuaPreviouslyIsActive;
        
        private string id240_Def;
        
        private string id145_UserSgnManip;
        
        private string id233_ValueNamePairs;
        
        private string id82_DefaultValueType;
        
        /// <summary>
        /// Used as the attribute name in both Read84_DsGateWayFilter and Read82_DsECUList. In both,
        /// the value is stored as a raw string on a Direction property.
        /// </summary>
        private string id23_direction;
        
        private string id230_attNewID;
        
        private string id32_DsECUList;
        
        private string id149_DSRTIEditRawDataSettings;
        
        private string id58_ECUs;
        
        private string id19_ECUList;
        
        private string id24_Message;
        
        private string id247_RTIMMSU;
        
        private string id52_DataBaseLink;
        
        private string id205_VariationBlk;
        
        private string id139_RXVar;
        
        private string id249_XML;
        
        private string id163_SRC;
        
        private string id15_Version;
        
        private string id217_DataBaseContainer;
        
        private string id55_Settings;
        
        private string id41_DsGatewayTRCInfo;
        
        private string id193_MsgDetails;
        
        private string id20_Filter;
        
        private string id182_Capt;
        
        private string id146_ERD;
        
        private string id50_attuaIsActive;
        
        private string id210_Unit;
        
        private string id180_TRCPrefixMsg;
        
        private string id27_shortname;
        
        private string id28_shortName;
        
        private string id184_Ver;
        
        private string id119_Item;
        
        private string id86_DynMessageRawSwitch;
        
        private string id47_GenInfo;
        
        private string id131_TN;
        
        private string id245_GenVar;
        
        private string id90_attType;
        
        private string id95_DSRTISignal;
        
        private string id200_Chl;
        
        private string id194_DSRTICapMsgDetails;
        
        private string id92_attNewVal;
        
        private string id29_TRC;
        
        private string id177_DSRTIGenericSettingsContainer;
        
        private string id16_TRCInfo;
        
        private string id8_RTICANMM;
        
        private string id132_DN;
        
        private string id198_Brd;
        
        private string id61_Msg;
        
        private string id235_VNP;
        
        private string id175_DSRTICRCContainer;
        
        private string id152_DSRTIMessageCCSettings;
        
        private string id126_Reacs;
        
        private string id56_DSRTISettingsContainer;
        
        private string id157_DSRTIVariationIndexContainer;
        
        private string id186_CANName;
        
        private string id110_Const;
        
        private string id179_DSRTITRCInfoSettings;
        
        private string id120_SgnTXOpt;
        
        private string id45_attCount;
        
        private string id239_DSDefContainer;
        
        private string id164_DEST;
        
        private string id108_DSRTISignalTXSettings;
        
        private string id183_DSRTIGeneralInfoSettings;
        
        private string id154_PostCRC;
        
        private string id237_DSECUContainer;
        
        private string id122_Generic;
        
        private string id128_Reaction;
        
        private string id105_Item;
        
        private string id44_attName;
        
        private string id195_DSRTIDataBaseLink;
        
        private string id76_DynamicMessage;
        
        private string id248_RTILINMM;
        
        private string id169_Item;
        
        private string id26_DsVariable;
        
        private string id188_CANFDSupport;
        
        private string id71_Len;
        
        private string id118_SgnTXNVar;
        
        private string id166_DSRTIECUContainer;
        
        private string id221_DSDatabase;
        
        private string id223_attDate;
        
        private string id49_attIdx;
        
        private string id201_SltNo;
        
        private string id60_DSRTIMessageContainer;
        
        private string id37_DsGateWayCANMMMainBlock;
        
        private string id121_DSRTIMessageRXSettings;
        
        private string id66_attConf;
        
        private string id91_attVal;
        
        private string id137_DSRTIRawDataByteMap;
        
        private string id232_DSSignal;
        
        private string id226_MessageContainer;
        
        private string id148_DSRTIMessageVariable;
        
        private string id5_Databases;
        
        private string id165_PDU;
        
        private string id94_Sgn;
        
        private string id209_DSRTIBaudRateFDSettings;
        
        private string id227_DSMessage;
        
        private string id168_NodeIndex;
        
        private string id189_CapMsgs;
        
        private string id212_DSRTIBaudRateSettings;
        
        private string id67_IDHex;
        
        private string id215_MonitorVar;
        
        private string id59_Msgs;
        
        private string id181_DSRTITRCMsgPrefixSettings;
        
        private string id219_CANDatabaseContainer;
        
        private string id70_CaptureMsg;
        
        private string id172_CRCs;
        
        private string id144_CC;
        
        private string id246_Matlab;
        
        private string id190_NoFreeIds;
        
        private string id234_DSSignalVNPContainer;
        
        /// <summary>
        /// The same element name is read into two different types depending on the parent. Under
        /// the CANMM container it becomes DSRTICANMMControllerSettings, and under a gateway block
        /// it becomes DsGateWayCANMMController.
        /// </summary>
        private string id11_CANMMController;
        
        private string id123_RD;
        
        private string id124_TR;
        
        private string id214_CANMonitoringGeneric;
        
        private string id63_ID;
        
        private string id74_Dir;
        
        private string id62_DSRTIMessage;
        
        private string id136_ByteMap;
        
        private string id99_SgnVar;
        
        private string id171_DSRTIGlobalSettingsContainer;
        
        private string id156_TXVar;
        
        private string id84_DynMessageEnable;
        
        private string id48_DSRTICANMMMainBlock;
        
        private string id68_RECU;
        
        private string id4_VersionInformation;
        
        private string id125_DSRTITriggerReactionSettings;
        
        private string id104_Item;
        
        private string id72_CRCCase;
        
        private string id160_DSRTIVarSignalsContainer;
        
        private string id12_CANMMGatewayBlock;
        
        private string id211_Val;
        
        private string id218_CAN;
        
        private string id31_TxECU;
        
        private string id241_DSDefData;
        
        private string id96_attStartBit;
        
        private string id69_FreeRawMsg;
        
        private string id9_DSRTICANMMContainer;
        
        private string id167_DSRTIECUSettings;
        
        private string id107_attMultiValue;
        
        /// <summary>
        /// Serves as the required namespace in every element and attribute match in this class and
        /// as the expected xsi:type namespace in every type check. In Read88_CANConfiguration it is
        /// also the expected xsi:type name.
        /// </summary>
        private string id2_Item;
        
        private string id114_DynVal;
        
        private string id242_DefVar;
        
        private string id77_Activated;
        
        private string id75_ReadOnly;
        
        private string id250_XSD;
        
        private string id138_Item;
        
        private string id202_CtrlModule;
        
        private string id30_DSGateWayMessage;
        
        private string id89_DSSignalConfigParameter;
        
        private string id6_RTI;
        
        private string id98_STRC;
        
        private string id7_DSRTIBase;
        
        private string id220_Database;
        
        private string id81_Sgns;
        
        private string id151_Switch;
        
        private string id65_DBCID;
        
        private string id88_DSMessageConfigParameter;
        
        private string id243_DSDefVarData;
        
        private string id40_DsGateWayCANMMController;
        
        private string id153_PreCRC;
        
        private string id36_address;
        
        private string id102_Item;
        
        private string id185_BusName;
        
        private string id141_J1939Identification;
        
        private string id206_Item;
        
        private string id64_DBCName;
        
        private string id225_Defs;
        
        private string id208_TRCSW;
        
        private string id162_DSRTIJ1939Settings;
        
        private string id159_DSRTIVariationIndexSettings;
        
        private string id43_DSRTICANMMControllerSettings;
        
        /// <summary>
        /// Matched both under a gateway block and under a filter, and in both places read by
        /// Read80_DsVariable.
        /// </summary>
        private string id18_Variable;
        
        private string id127_DSRTIReactionsContainer;
        
        private string id73_J1939;
        
        private string id46_attuaVFSetting;
        
        private string id42_TRCPrefixGlobal;
        
        private string id53_Type;
        
        /// <summary>
        /// Matched as an attribute in Read85_DSCANMMGatewayBlockSettings and as a child element in
        /// Read80_DsVariable and Read83_DSGateWayMessage. The same string therefore serves both
        /// node kinds.
        /// </summary>
        private string id14_Name;
        
        private string id204_BaudRateFD;
        
        private string id173_DSRTIVariation;
        
        private string id199_BrdNo;
        
        private string id57_Global;
        
        private string id21_DsGateWayFilter;
        
        private string id35_name;
        
        /// <summary>
        /// Only Read89_torneTec tests this name, and only against the document's root element.
        /// </summary>
        private string id1_torneTec;
        
        private string id236_DSSignalValueNamePair;
        
        private string id244_DSGeneralDataContainer;
        
        private string id213_HostService;
        
        private string id192_DSRTICaptureMessageSettings;
        
        private string id216_CAMMonitorVariable;
        
        private string id34_DsECU;
        
        private string id229_attIDHex;
        
        private string id33_ECU;
        
        private string id191_NoRTTMsgs;
        
        private string id111_GW;
        
        private string id22_type;
        
        private string id133_DSRTIRawDataSettings;
        
        private string id38_gwbus;
        
        private string id155_Item;
        
        private string id174_Index;
        
        private string id115_DynValCntd;
        
        private string id196_Date;
        
        private string id129_DSRTIReactionSettings;
        
        private string id176_DSRTICRCSettings;
        
        private string id134_RDTRC;
        
        private string id106_attValue;
        
        private string id25_PDUFormat;
        
        private string id10_CANMonitoring;
        
        private string id109_A;
        
        private string id3_GUID;
        
        private string id83_DefaultRangeValue;
        
        private string id203_BaudRate;
        
        private string id143_CRC;
        
        private string id87_MsgVar;
        
        private string id238_DSECUData;
        
        private string id197_Item;
        
        private string id103_SgnRXVar;
        
        private string id17_CANMMMainBlock;
        
        private string id222_attId;
        
        private string id170_ECUVar;
        
        private string id158_Var;
        
        private string id112_GWSw;
        
        private string id130_SWA;
        
        private string id79_TX;
        
        private string id228_attID;
        
        private string id80_RX;
        
        private string id147_RDD;
        
        private string id113_Sw;
        
        private string id187_CANUniqueID;
        
        private string id140_DSRTIGenericVariableTemplate;
        
        private string id161_DSRTIVarSignalsSettings;
        
        private string id116_Item;
        
        private string id150_ERDTRC;
        
        private string id78_Vars;
        
        private string id39_nameref;
        
        private string id135_DSRTIRawDataTRCSettings;
        
        /// <summary>
        /// Entry point for deserializing a whole document. The root must be the torneTec element in
        /// the expected namespace; any other element throws, and a non-element at the top is
        /// reported as unknown with null returned.
        /// </summary>
        public object Read89_torneTec(bool delayed) {
            // Recorded before any parsing, so the value is in place for the whole read.
            this.delayed = delayed;
            object o = null;
            // Skips the XML declaration, comments, processing instructions and whitespace, so the
            // test below sees the first content node.
            Reader.MoveToContent();
            if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                // The root must match both its local name and its namespace. A torneTec element in
                // any other namespace falls to the exception branch.
                if ((((object)(Reader.LocalName) == (object)(this.id1_torneTec)) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                    // Passes false, true: the root is not checked for xsi:nil, but any xsi:type on
                    // it is validated.
                    o = this.Read88_CANConfiguration(false, true);
                }
                else {
                    // A wrong root element is fatal rather than skipped, so a foreign document
                    // fails before any object is built.
                    throw this.CreateUnknownNodeException();
                }
            }
            else {
                // Reached when MoveToContent finds no element, for example input that ends after
                // the declaration. The node goes to unknown-node handling and the method returns
                // null instead of throwing.
                UnknownNode(null, ":torneTec");
            }
            return ((object)(o));
        }
        
        /// <summary>
        /// Builds the root CANConfiguration from an ordered sequence of up to four children: GUID,
        /// VersionInformation, Databases, RTI. It enforces that order with a state counter, while
        /// the other Read methods use per-member flags or accept any order.
        /// </summary>
        private torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated.CANConfiguration Read88_CANConfiguration(bool isNullable, bool checkType) {
            // The xsi:type is read while the reader still sits on the start tag, before the
            // attribute loop moves it. When checkType is false, no type attribute is looked at.
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            // Every call in this class passes false for isNullable, so xsi:nil is not consulted on
            // that path and isNull stays false.
            if (isNullable) {
                isNull = this.ReadNull();
            }
            // An xsi:type is accepted only when both its name and its namespace are the id2_Item
            // instance. Any other type throws rather than producing a different object.
            if (((checkType 
                        && (xsiType != null)) 
                        && ((((object)(xsiType.Name) != (object)(this.id2_Item)) 
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if ((isNull == true)) {
                return null;
            }
            // The object is created before the attributes and children are read, so even a
            // self-closing or partly unknown element returns a non-null instance.
            torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated.CANConfiguration o = new torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated.CANConfiguration();
            bool[] paramsRead = new bool[4];
            // The root takes no attributes of its own. Namespace declarations pass silently, and
            // every other attribute is handed to unknown-node handling and dropped.
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            // Returns the reader from the last attribute to the element node. IsEmptyElement and
            // ReadStartElement only give correct results there.
            Reader.MoveToElement();
            // A self-closing root yields a CANConfiguration with every member at its constructor
            // default. Skip consumes the tag, so the caller sees whatever follows.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            // Consumes the start tag, so the loop begins at the first child or at the end tag.
            Reader.ReadStartElement();
            // Index of the next expected child: 0 GUID, 1 VersionInformation, 2 Databases, 3 RTI;
            // 4 means the sequence is finished.
            int state = 0;
            Reader.MoveToContent();
            int whileIterations = 0;
            // Snapshot of the reader's progress, compared on each pass by CheckReaderCount.
            int readerCount = this.ReaderCount;
            // Runs until the root's end tag, or until the input ends (NodeType None) if the
            // document is cut short.
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    switch (state) {
                        case 0:
                            // A mismatch does not consume the element. The state still advances,
                            // and the same element is tried against the next expected name on the
                            // next pass. Example: with children RTI then GUID, RTI fails states 0
                            // to 2 and fills RTI at state 3; the later GUID then reaches the
                            // default branch and is discarded.
                            if ((((object)(Reader.LocalName) == (object)(this.id3_GUID)) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // ReadElementString returns the text content and moves past the
                                // end tag. A GUID element containing child elements makes it
                                // throw.
                                o.GUID = Reader.ReadElementString();
                            }
                            state = 1;
                            break;
                        case 1:
                            if ((((object)(Reader.LocalName) == (object)(this.id4_VersionInformation)) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.VersionInformation = this.Read2_VersionInformation(false, true);
                            }
                            state = 2;
                            break;
                        case 2:
                            if ((((object)(Reader.LocalName) == (object)(this.id5_Databases)) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Databases = this.Read19_DataBaseContainer(false, true);
                            }
                            state = 3;
                            break;
                        case 3:
                            if ((((object)(Reader.LocalName) == (object)(this.id6_RTI)) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.RTI = this.Read87_DSRTIBase(false, true);
                            }
                            state = 4;
                            break;
                        default:
                            // Once all four slots are used, every further element, even a repeated
                            // known one, is reported and skipped.
                            UnknownNode(((object)(o)), null);
                            break;
                    }
                }
                else {
                    // Text and other non-element content between children is reported and skipped
                    // as well, so stray content cannot stall the loop.
                    UnknownNode(((object)(o)), null);
                }
                // Skips whitespace and comments, so the loop test sees the next element or the
                // parent's end tag.
                Reader.MoveToContent();
                // Passes the counters to the base class, which uses them to spot a loop that stops
                // consuming input. Passes here that only advance the state read nothing, and there
                // can be at most four of them in a row.
                this.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            // Consumes the root's end tag, leaving the reader just past it.
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Builds DSRTIBase, whose only mapped child is a single RTICANMM element. It takes no
        /// attributes.
        /// </summary>
        private torneTec.BusNavigator.BusConfigurationDocument.DSRTIBase Read87_DSRTIBase(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if (((checkType 
                        && (xsiType != null)) 
                        && ((((object)(xsiType.Name) != (object)(this.id7_DSRTIBase)) 
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if ((isNull == true)) {
                return null;
            }
            torneTec.BusNavigator.BusConfigurationDocument.DSRTIBase o = new torneTec.BusNavigator.BusConfigurationDocument.DSRTIBase();
            // Slot 0 marks RTICANMM as already read.
            bool[] paramsRead = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // Only the first RTICANMM is deserialized. A second one fails the flag test,
                    // goes to unknown-node handling and does not overwrite the first.
                    if ((!(paramsRead[0]) 
                                && ((object)(Reader.LocalName) == (object)(this.id8_RTICANMM)) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        // The nested read leaves the reader after the child's end tag, which is
                        // where this loop expects it.
                        o.RTICANMMContainer = this.Read86_DSRTICANMMContainer(false, true);
                        paramsRead[0] = true;
                    }
                    else {
                        UnknownNode(((object)(o)), ":RTICANMM");
                    }
                }
                else {
                    UnknownNode(((object)(o)), ":RTICANMM");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Builds DSRTICANMMContainer from any number of CANMonitoring, CANMMController and
        /// CANMMGatewayBlock children, in any order and freely interleaved.
        /// </summary>
        private torneTec.BusNavigator.BusConfigurationDocument.DSRTICANMMContainer Read86_DSRTICANMMContainer(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if (((checkType 
                        && (xsiType != null)) 
                        && ((((object)(xsiType.Name) != (object)(this.id9_DSRTICANMMContainer)) 
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if ((isNull == true)) {
                return null;
            }
            torneTec.BusNavigator.BusConfigurationDocument.DSRTICANMMContainer o = new torneTec.BusNavigator.BusConfigurationDocument.DSRTICANMMContainer();
            // A list already made by the constructor is kept; otherwise one is created. The local
            // alias below is what the loop appends to, so parsed items land in the object's own
            // list.
            if ((o.CANMonitoringList == null)) {
                o.CANMonitoringList = new System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.CANMonitoring>();
            }
            System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.CANMonitoring> a_40_0 = o.CANMonitoringList;
            if ((o.CANMMControllerList == null)) {
                o.CANMMControllerList = new System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.DSRTICANMMControllerSettings>();
            }
            System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.DSRTICANMMControllerSettings> a_42_0 = o.CANMMControllerList;
            if ((o.CANMMGatewayBlockList == null)) {
                o.CANMMGatewayBlockList = new System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.DSCANMMGatewayBlockSettings>();
            }
            System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.DSCANMMGatewayBlockSettings> a_44_0 = o.CANMMGatewayBlockList;
            bool[] paramsRead = new bool[3];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // Children are dispatched by name and appended in document order. Example:
                    // CANMonitoring, CANMMController, CANMonitoring yields two CANMonitoringList
                    // entries and one CANMMControllerList entry.
                    if ((((object)(Reader.LocalName) == (object)(this.id10_CANMonitoring)) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        if ((a_40_0 == null)) {
                            Reader.Skip();
                        }
                        else {
                            a_40_0.Add(this.Read22_CANMonitoring(false, true));
                        }
                    }
                    else {
                        if ((((object)(Reader.LocalName) == (object)(this.id11_CANMMController)) 
                                    && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            if ((a_42_0 == null)) {
                                Reader.Skip();
                            }
                            else {
                                // Controller elements at this level become
                                // DSRTICANMMControllerSettings, which differs from the type used
                                // for the same element name inside a gateway block.
                                a_42_0.Add(this.Read76_DSRTICANMMControllerSettings(false, true));
                            }
                        }
                        else {
                            if ((((object)(Reader.LocalName) == (object)(this.id12_CANMMGatewayBlock)) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                if ((a_44_0 == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    a_44_0.Add(this.Read85_DSCANMMGatewayBlockSettings(false, true));
                                }
                            }
                            else {
                                // The string lists the expected element names for the
                                // unknown-element report only; it does not change what is
                                // accepted.
                                UnknownNode(((object)(o)), ":CANMonitoring, :CANMMController, :CANMMGatewayBlock");
                            }
                        }
                    }
                }
                else {
                    UnknownNode(((object)(o)), ":CANMonitoring, :CANMMController, :CANMMGatewayBlock");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Builds one gateway block from Name and Version attributes, at most one TRCInfo child,
        /// and five repeatable child lists for controllers, main blocks, variables, ECU lists and
        /// filters.
        /// </summary>
        private torneTec.BusNavigator.BusConfigurationDocument.DSCANMMGatewayBlockSettings Read85_DSCANMMGatewayBlockSettings(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if (((checkType 
                        && (xsiType != null)) 
                        && ((((object)(xsiType.Name) != (object)(this.id13_DSCANMMGatewayBlockSettings)) 
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if ((isNull == true)) {
                return null;
            }
            torneTec.BusNavigator.BusConfigurationDocument.DSCANMMGatewayBlockSettings o = new torneTec.BusNavigator.BusConfigurationDocument.DSCANMMGatewayBlockSettings();
            // Each of the five lists is reused if present and otherwise created, then aliased
            // locally. This guarantees an empty list rather than null when the element has no such
            // children.
            if ((o.CANMMController == null)) {
                o.CANMMController = new System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.DsGateWayCANMMController>();
            }
            System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.DsGateWayCANMMController> a_50_0 = o.CANMMController;
            if ((o.CANMMMainBlock == null)) {
                o.CANMMMainBlock = new System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.DsGateWayCANMMMainBlock>();
            }
            System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.DsGateWayCANMMMainBlock> a_52_0 = o.CANMMMainBlock;
            if ((o.Variable == null)) {
                o.Variable = new System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.DsVariable>();
            }
            System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.DsVariable> a_54_0 = o.Variable;
            if ((o.ECUList == null)) {
                o.ECUList = new System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.DsECUList>();
            }
            System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.DsECUList> a_56_0 = o.ECUList;
            if ((o.Filter == null)) {
                o.Filter = new System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.DsGateWayFilter>();
            }
            System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.DsGateWayFilter> a_58_0 = o.Filter;
            bool[] paramsRead = new bool[8];
            while (Reader.MoveToNextAttribute()) {
                // Attributes are matched on local name plus the id2_Item namespace. Their raw
                // string values are stored without conversion or validation.
                if ((!(paramsRead[0]) 
                            && (((object)(Reader.LocalName) == (object)(this.id14_Name)) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                    o.Name = Reader.Value;
                    paramsRead[0] = true;
                }
                else {
                    if ((!(paramsRead[1]) 
                                && (((object)(Reader.LocalName) == (object)(this.id15_Version)) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                        o.Version = Reader.Value;
                        paramsRead[1] = true;
                    }
                    else {
                        // Namespace declarations are ignored, and any other attribute is reported
                        // through unknown-node handling and otherwise dropped.
                        if (!this.IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)), ":Name, :Version");
                        }
                    }
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // TRCInfo is single-valued. The first occurrence is read, and a later one
                    // falls through every name test to the unknown-node branch.
                    if ((!(paramsRead[2]) 
                                && (((object)(Reader.LocalName) == (object)(this.id16_TRCInfo)) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                        o.TRCInfo = this.Read77_DsGatewayTRCInfo(false, true);
                        paramsRead[2] = true;
                    }
                    else {
                        if ((((object)(Reader.LocalName) == (object)(this.id11_CANMMController)) 
                                    && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            if ((a_50_0 == null)) {
                                Reader.Skip();
                            }
                            else {
                                // Read78_DsGateWayCANMMController handles controller children
                                // here, not the settings reader the container level uses.
                                a_50_0.Add(this.Read78_DsGateWayCANMMController(false, true));
                            }
                        }
                        else {
                            if ((((object)(Reader.LocalName) == (object)(this.id17_CANMMMainBlock)) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                if ((a_52_0 == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    a_52_0.Add(this.Read79_DsGateWayCANMMMainBlock(false, true));
                                }
                            }
                            else {
                                if ((((object)(Reader.LocalName) == (object)(this.id18_Variable)) 
                                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                    if ((a_54_0 == null)) {
                                        Reader.Skip();
                                    }
                                    else {
                                        // Variable children here and under a filter share
                                        // Read80_DsVariable, so a change to that reader affects
                                        // both places.
                                        a_54_0.Add(this.Read80_DsVariable(false, true));
                                    }
                                }
                                else {
                                    if ((((object)(Reader.LocalName) == (object)(this.id19_ECUList)) 
                                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                        if ((a_56_0 == null)) {
                                            Reader.Skip();
                                        }
                                        else {
                                            a_56_0.Add(this.Read82_DsECUList(false, true));
                                        }
                                    }
                                    else {
                                        if ((((object)(Reader.LocalName) == (object)(this.id20_Filter)) 
                                                    && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                            if ((a_58_0 == null)) {
                                                Reader.Skip();
                                            }
                                            else {
                                                a_58_0.Add(this.Read84_DsGateWayFilter(false, true));
                                            }
                                        }
                                        else {
                                            // Unknown-node handling skips the whole unexpected
                                            // element, including its subtree, so the loop resumes
                                            // at the following sibling.
                                            UnknownNode(((object)(o)), ":TRCInfo, :CANMMController, :CANMMMainBlock, :Variable, :ECUList, :Filter");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else {
                    UnknownNode(((object)(o)), ":TRCInfo, :CANMMController, :CANMMMainBlock, :Variable, :ECUList, :Filter");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Builds one filter from type and direction attributes, at most one Message, at most one
        /// PDUFormat text element, and any number of Variable children, in any order.
        /// </summary>
        private torneTec.BusNavigator.BusConfigurationDocument.DsGateWayFilter Read84_DsGateWayFilter(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if (((checkType 
                        && (xsiType != null)) 
                        && ((((object)(xsiType.Name) != (object)(this.id21_DsGateWayFilter)) 
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if ((isNull == true)) {
                return null;
            }
            torneTec.BusNavigator.BusConfigurationDocument.DsGateWayFilter o = new torneTec.BusNavigator.BusConfigurationDocument.DsGateWayFilter();
            if ((o.Variable == null)) {
                o.Variable = new System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.DsVariable>();
            }
            System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.DsVariable> a_61_0 = o.Variable;
            bool[] paramsRead = new bool[5];
            while (Reader.MoveToNextAttribute()) {
                if ((!(paramsRead[0]) 
                            && (((object)(Reader.LocalName) == (object)(this.id22_type)) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                    // Stored as the raw attribute string; nothing here restricts it to a fixed set
                    // of values.
                    o.Type = Reader.Value;
                    paramsRead[0] = true;
                }
                else {
                    if ((!(paramsRead[1]) 
                                && (((object)(Reader.LocalName) == (object)(this.id23_direction)) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                        o.Direction = Reader.Value;
                        paramsRead[1] = true;
                    }
                    else {
                        if (!this.IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)), ":type, :direction");
                        }
                    }
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!(paramsRead[2]) 
                                && (((object)(Reader.LocalName) == (object)(this.id24_Message)) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                        // A second Message element fails the flag test and is discarded, so the
                        // first one stays.
                        o.Message = this.Read83_DSGateWayMessage(false, true);
                        paramsRead[2] = true;
                    }
                    else {
                        if ((!(paramsRead[3]) 
                                    && (((object)(Reader.LocalName) == (object)(this.id25_PDUFormat)) 
                                    && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                            // PDUFormat is kept as text. ReadElementString throws if the element
                            // contains child elements.
                            o.PDUFormat = Reader.ReadElementString();
                            paramsRead[3] = true;
                        }
                        else {
                            if ((((object)(Reader.LocalName) == (object)(this.id18_Variable)) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                if ((a_61_0 == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    // Each Variable child becomes a separate DsVariable, appended
                                    // in document order.
                                    a_61_0.Add(this.Read80_DsVariable(false, true));
                                }
                            }
                            else {
                                UnknownNode(((object)(o)), ":Message, :PDUFormat, :Variable");
                            }
                        }
                    }
                }
                else {
                    UnknownNode(((object)(o)), ":Message, :PDUFormat, :Variable");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Builds a DsVariable from two attributes and the text children TRC and Name, each taken
        /// at most once.
        /// </summary>
        private torneTec.BusNavigator.BusConfigurationDocument.DsVariable Read80_DsVariable(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if (((checkType 
                        && (xsiType != null)) 
                        && ((((object)(xsiType.Name) != (object)(this.id26_DsVariable)) 
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if ((isNull == true)) {
                return null;
            }
            torneTec.BusNavigator.BusConfigurationDocument.DsVariable o = new torneTec.BusNavigator.BusConfigurationDocument.DsVariable();
            bool[] paramsRead = new bool[4];
            while (Reader.MoveToNextAttribute()) {
                // Two distinct attribute names are accepted, the first filling ShortName and the
                // second NewShortName. The unknown-node message lists them as short-name and
                // shortName, so the match is exact, spelling and case included.
                if ((!(paramsRead[0]) 
                            && (((object)(Reader.LocalName) == (object)(this.id27_shortname)) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                    o.ShortName = Reader.Value;
                    paramsRead[0] = true;
                }
                else {
                    if ((!(paramsRead[1]) 
                                && (((object)(Reader.LocalName) == (object)(this.id28_shortName)) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                        o.NewShortName = Reader.Value;
                        paramsRead[1] = true;
                    }
                    else {
                        if (!this.IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)), ":short-name, :shortName");
                        }
                    }
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!(paramsRead[2]) 
                                && (((object)(Reader.LocalName) == (object)(this.id29_TRC)) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                        // ReadElementString returns the element's text, so an empty TRC element
                        // gives an empty string rather than leaving Trc null.
                        o.Trc = Reader.ReadElementString();
                        paramsRead[2] = true;
                    }
                    else {
                        if ((!(paramsRead[3]) 
                                    && (((object)(Reader.LocalName) == (object)(this.id14_Name)) 
                                    && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                            o.Name = Reader.ReadElementString();
                            paramsRead[3] = true;
                        }
                        else {
                            // A repeated TRC or Name, or any other element, is reported and
                            // skipped, so the first value read stays in place.
                            UnknownNode(((object)(o)), ":TRC, :Name");
                        }
                    }
                }
                else {
                    UnknownNode(((object)(o)), ":TRC, :Name");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Builds a DSGateWayMessage from one Name element and any number of TxECU text elements,
        /// which are collected into the TXECUS array.
        /// </summary>
        private torneTec.BusNavigator.BusConfigurationDocument.DSGateWayMessage Read83_DSGateWayMessage(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if (((checkType 
                        && (xsiType != null)) 
                        && ((((object)(xsiType.Name) != (object)(this.id30_DSGateWayMessage)) 
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if ((isNull == true)) {
                return null;
            }
            torneTec.BusNavigator.BusConfigurationDocument.DSGateWayMessage o = new torneTec.BusNavigator.BusConfigurationDocument.DSGateWayMessage();
            // A growable buffer and its fill count for TxECU values. The buffer can be longer than
            // the count until ShrinkArray trims it.
            string[] a_64_0 = null;
            int ca_64 = 0;
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                // TXECUS is assigned even for an empty element. With a null buffer and the
                // nullable flag set, ShrinkArray yields null rather than a zero-length array.
                o.TXECUS = ((string[])(ShrinkArray(a_64_0, ca_64, typeof(string), true)));
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!(paramsRead[0]) 
                                && (((object)(Reader.LocalName) == (object)(this.id14_Name)) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                        o.Name = Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else {
                        if ((((object)(Reader.LocalName) == (object)(this.id31_TxECU)) 
                                    && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            // EnsureArrayIndex returns the same buffer while ca_64 still fits and
                            // a larger copy when it does not, so the result must be reassigned
                            // before writing.
                            a_64_0 = ((string[])(this.EnsureArrayIndex(a_64_0, ca_64, typeof(string))));
                            // Post-increment writes at the current count and then raises it. Three
                            // TxECU elements fill slots 0 to 2 and leave ca_64 at 3.
                            a_64_0[ca_64++] = Reader.ReadElementString();
                        }
                        else {
                            UnknownNode(((object)(o)), ":Name, :TxECU");
                        }
                    }
                }
                else {
                    UnknownNode(((object)(o)), ":Name, :TxECU");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            // Trims the buffer to ca_64 entries, so TXECUS holds exactly as many strings as TxECU
            // elements were read. It runs before ReadEndElement consumes the end tag.
            o.TXECUS = ((string[])(ShrinkArray(a_64_0, ca_64, typeof(string), true)));
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Builds a DsECUList from a direction attribute and any number of ECU children. Each child
        /// is read by Read81_DsECU and appended in document order.
        /// </summary>
        private torneTec.BusNavigator.BusConfigurationDocument.DsECUList Read82_DsECUList(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if (((checkType 
                        && (xsiType != null)) 
                        && ((((object)(xsiType.Name) != (object)(this.id32_DsECUList)) 
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if ((isNull == true)) {
                return null;
            }
            torneTec.BusNavigator.BusConfigurationDocument.DsECUList o = new torneTec.BusNavigator.BusConfigurationDocument.DsECUList();
            // Ensures ECU is a list, empty rather than null when no ECU child appears.
            if ((o.ECU == null)) {
                o.ECU = new System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.DsECU>();
            }
            System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.DsECU> a_66_0 = o.ECU;
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if ((!(paramsRead[0]) 
                            && (((object)(Reader.LocalName) == (object)(this.id23_direction)) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                    o.Direction = Reader.Value;
                    paramsRead[0] = true;
                }
                else {
                    if (!this.IsXmlnsAttribute(Reader.Name)) {
                        // Only direction is expected. Other attributes other than namespace
                        // declarations are reported and dropped.
                        UnknownNode(((object)(o)), ":direction");
                    }
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)(this.id33_ECU)) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        if ((a_66_0 == null)) {
                            Reader.Skip();
                        }
                        else {
                            a_66_0.Add(this.Read81_DsECU(false, true));
                        }
                    }
                    else {
                        UnknownNode(((object)(o)), ":ECU");
                    }
                }
                else {
                    // Non-element content inside the list is reported and skipped, as in the other
                    // readers.
                    UnknownNode(((object)(o)), ":ECU");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            // Consumes the list's end tag, so the gateway-block loop resumes at the next sibling.
            ReadEndElement();
            return o;
        }
    }
}
