/*
 * Reads CAN configuration XML into objects. Each Read method checks an optional xsi:type and
 * xsi:nil on the current element and passes every attribute that is not an xmlns declaration to
 * UnknownNode. It then walks the child elements, fills one object and leaves the reader past the
 * element's end tag. Element and namespace names are compared by reference against strings that
 * InitIDs adds to the reader's name table, so InitIDs must have run before any Read method.
 * Read4_DSGeneralDataContainer collects repeated GenVar children into an array through
 * Read3_DSMessageConfigParameter, and Read2_VersionInformation fills six string properties.
 * XmlSerializerContract supplies this reader and a table naming the read method for the
 * CANConfiguration root.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;

namespace torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated.Serializer {


    public partial class XmlSerializationReaderCANConfiguration : System.Xml.Serialization.XmlSerializationReader {
        /// <summary>
        /// Builds a DSGeneralDataContainer from the current element. When isNullable is true, an
        /// xsi:nil element yields null. When checkType is true, an xsi:type naming anything other
        /// than DSGeneralDataContainer in the expected namespace throws. No attribute is mapped,
        /// and GenVar is the only child element accepted; every other node goes to UnknownNode.
        /// </summary>
        private torneTec.BusNavigator.BusConfigurationDocument.DSGeneralDataContainer Read4_DSGeneralDataContainer(bool isNullable, bool checkType) {
            // The xsi:type attribute is looked up only when checkType is set; otherwise xsiType
            // stays null and the type test below never runs.
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            // ReadNull reports whether the element carries xsi:nil; the early return waits until
            // after the type test.
            if (isNullable) isNull = ReadNull();
            if (checkType)
            {
                // An element without xsi:type passes; only one whose xsi:type is present and does
                // not match fails.
                if (((object)(xsiType) != (object)(null)))
                {
                    // Reference comparison is enough because the reader's names and the id fields
                    // come from the same name table, so equal names are the same string instance.
                    if ((object)xsiType.Name != (object)id244_DSGeneralDataContainer || (object)xsiType.Namespace != (object)id2_Item) 
                        throw CreateUnknownTypeException(xsiType);
                }
            }
            // Because the null return comes after the type test, a nil element with a wrong
            // xsi:type still throws instead of yielding null.
            if (isNull) return null;
            torneTec.BusNavigator.BusConfigurationDocument.DSGeneralDataContainer o;
            o = new torneTec.BusNavigator.BusConfigurationDocument.DSGeneralDataContainer();
            // a_0 is a growing buffer and ca_0 counts its filled slots; the buffer may be longer
            // than ca_0, so only the first ca_0 entries are meaningful.
            torneTec.BusNavigator.BusConfigurationDocument.DSMessageConfigParameter[] a_0 = null;
            int ca_0 = 0;
            // Attributes of this element carry no data. Each one that is not a namespace
            // declaration is reported to UnknownNode and otherwise ignored.
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(o);
                }
            }
            // Return from the attributes to the element node so IsEmptyElement and
            // ReadStartElement test the element itself.
            Reader.MoveToElement();
            // A self-closing element has no GenVar children and no end tag, so it is skipped whole
            // and the object is returned at once.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                // GenVariables is still set through ShrinkArray with a count of zero, so the empty
                // case goes through the same trimming as a filled one.
                o.GenVariables = (torneTec.BusNavigator.BusConfigurationDocument.DSMessageConfigParameter[])(System.Array)ShrinkArray(a_0, ca_0, typeof(torneTec.BusNavigator.BusConfigurationDocument.DSMessageConfigParameter), true);
                return o;
            }
            // Step inside the element, then skip whitespace and comments so the loop starts on the
            // first meaningful child.
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations0 = 0;
            // whileIterations0 and readerCount0 are handed to CheckReaderCount on every pass so it
            // can check that the loop keeps advancing the reader.
            int readerCount0 = ReaderCount;
            // The loop ends at the container's end tag, or at None if the input runs out first.
            while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    // Only GenVar in the expected namespace becomes an item; any number of GenVar
                    // elements may appear.
                    if (((object)Reader.LocalName == (object)id245_GenVar) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                        // EnsureArrayIndex returns a buffer with a slot at index ca_0, enlarging
                        // it when full. Each child is read with isNullable false and checkType
                        // true, so a GenVar with a foreign xsi:type throws. Example: three GenVar
                        // children leave ca_0 at 3.
                        a_0 = (torneTec.BusNavigator.BusConfigurationDocument.DSMessageConfigParameter[])EnsureArrayIndex(a_0, ca_0, typeof(torneTec.BusNavigator.BusConfigurationDocument.DSMessageConfigParameter));a_0[ca_0++] = Read3_DSMessageConfigParameter(false, true);
                    }
                    else {
                        // Unknown child elements go to UnknownNode together with the expected
                        // name, for its report.
                        UnknownNode(o, ":GenVar");
                    }
                }
                else UnknownNode(o, ":GenVar");
                // Move over whitespace or comments to the next child or to the end tag.
                Reader.MoveToContent();
                // Called once per pass, after the reader has moved, so a pass that consumed
                // nothing can be noticed.
                CheckReaderCount(ref whileIterations0, ref readerCount0);
            }

            // ShrinkArray trims the buffer to the ca_0 items actually read. Three GenVar children
            // give a three-element GenVariables array however large the buffer grew.
            o.GenVariables = (torneTec.BusNavigator.BusConfigurationDocument.DSMessageConfigParameter[])(System.Array)ShrinkArray(a_0, ca_0, typeof(torneTec.BusNavigator.BusConfigurationDocument.DSMessageConfigParameter), true);
            // Consume the end tag so the caller's reader sits on the node after this container.
            ReadEndElement();
            return o;
        }

        /// <summary>
        /// Builds a VersionInformation from the current element, with the same nil and xsi:type
        /// handling as Read4_DSGeneralDataContainer. Each of the children Matlab, RTIMMSU,
        /// RTICANMM, RTILINMM, XML and XSD sets one string property from its text. They may come in
        /// any order, and any of them may be absent, which leaves its property unset.
        /// </summary>
        private torneTec.BusNavigator.BusConfigurationDocument.VersionInformation Read2_VersionInformation(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = ReadNull();
            if (checkType)
            {
                if (((object)(xsiType) != (object)(null)))
                {
                    if ((object)xsiType.Name != (object)id4_VersionInformation || (object)xsiType.Namespace != (object)id2_Item) 
                        throw CreateUnknownTypeException(xsiType);
                }
            }
            // The nil return follows the type test here too, so a wrong xsi:type on a nil element
            // still throws.
            if (isNull) return null;
            torneTec.BusNavigator.BusConfigurationDocument.VersionInformation o;
            o = new torneTec.BusNavigator.BusConfigurationDocument.VersionInformation();
            // paramsRead holds one flag per child name, from index 0 for Matlab to 5 for XSD, so
            // each child is taken at most once. Example: a second Matlab element finds
            // paramsRead[0] true, fails every branch and goes to UnknownNode, so the first value
            // is kept.
            bool[] paramsRead = new bool[6];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(o);
                }
            }
            Reader.MoveToElement();
            // A self-closing element yields an object whose version strings are all unset.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations1 = 0;
            // Same progress check as in Read4_DSGeneralDataContainer, with its own counters.
            int readerCount1 = ReaderCount;
            while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    // The flag test comes first, so an element that was already read is not
                    // matched by name again.
                    if (!paramsRead[0] && ((object)Reader.LocalName == (object)id246_Matlab) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                        // The text is stored as a string with no conversion. ReadElementString
                        // also moves past this child and throws if the child holds nested
                        // elements.
                        o.MatlabVersion = Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id247_RTIMMSU) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                        o.RTIMMSUVersion = Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id8_RTICANMM) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                        o.RTICANMMVersion = Reader.ReadElementString();
                        paramsRead[2] = true;
                    }
                    else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id248_RTILINMM) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                        o.RTILINMMVersion = Reader.ReadElementString();
                        paramsRead[3] = true;
                    }
                    else if (!paramsRead[4] && ((object)Reader.LocalName == (object)id249_XML) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                        o.XMLVersion = Reader.ReadElementString();
                        paramsRead[4] = true;
                    }
                    else if (!paramsRead[5] && ((object)Reader.LocalName == (object)id250_XSD) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                        o.XSDVersion = Reader.ReadElementString();
                        paramsRead[5] = true;
                    }
                    else {
                        // Names outside the six, and repeats of ones already read, are reported
                        // here, and the first value read is kept.
                        UnknownNode(o, ":Matlab, :RTIMMSU, :RTICANMM, :RTILINMM, :XML, :XSD");
                    }
                }
                else UnknownNode(o, ":Matlab, :RTIMMSU, :RTICANMM, :RTILINMM, :XML, :XSD");
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations1, ref readerCount1);
            }
            // Consume the closing tag so the caller continues after this element.
            ReadEndElement();
            return o;
        }

        /// <summary>
        /// No callbacks are registered for this reader; the Read methods here fill each object
        /// directly as they read.
        /// </summary>
        protected override void InitCallbacks() {
        }

        /// <summary>
        /// Adds each element, attribute and type name the Read methods compare against to
        /// Reader.NameTable and keeps the returned instance in an id field. XmlNameTable.Add
        /// returns the stored instance for a name it already holds, and the reader reports names
        /// from the same table. This is what lets the Read methods use reference equality instead
        /// of string comparison. The order of the Add calls has no effect, but a name never added
        /// here could never be matched.
        /// </summary>
        protected override void InitIDs() {
            id101_RTISignalRXSettings = Reader.NameTable.Add(@"RTISignalRXSettings");
            id85_DynMessageCyclic = Reader.NameTable.Add(@"DynMessageCyclic");
            id54_TRCInfos = Reader.NameTable.Add(@"TRCInfos");
            id117_SgnTXVar = Reader.NameTable.Add(@"SgnTXVar");
            id142_DSRTIMessageTXSettings = Reader.NameTable.Add(@"DSRTIMessageTXSettings");
            id93_DSRTISignalContainer = Reader.NameTable.Add(@"DSRTISignalContainer");
            id231_SignalContainer = Reader.NameTable.Add(@"SignalContainer");
            id224_GeneralData = Reader.NameTable.Add(@"GeneralData");
            id100_DSRTISignalTRCContainer = Reader.NameTable.Add(@"DSRTISignalTRCContainer");
            id97_Generics = Reader.NameTable.Add(@"Generics");
            id178_GlobalVar = Reader.NameTable.Add(@"GlobalVar");
            id13_DSCANMMGatewayBlockSettings = Reader.NameTable.Add(@"DSCANMMGatewayBlockSettings");
            id207_OK = Reader.NameTable.Add(@"OK");
            id51_attuaPreviouslyIsActive = Reader.NameTable.Add(@"attuaPreviouslyIsActive");
            id240_Def = Reader.NameTable.Add(@"Def");
            id145_UserSgnManip = Reader.NameTable.Add(@"UserSgnManip");
            id233_ValueNamePairs = Reader.NameTable.Add(@"ValueNamePairs");
            id82_DefaultValueType = Reader.NameTable.Add(@"DefaultValueType");
            id23_direction = Reader.NameTable.Add(@"direction");
            id230_attNewID = Reader.NameTable.Add(@"attNewID");
            id32_DsECUList = Reader.NameTable.Add(@"DsECUList");
            id149_DSRTIEditRawDataSettings = Reader.NameTable.Add(@"DSRTIEditRawDataSettings");
            id58_ECUs = Reader.NameTable.Add(@"ECUs");
            id19_ECUList = Reader.NameTable.Add(@"ECUList");
            id24_Message = Reader.NameTable.Add(@"Message");
            id247_RTIMMSU = Reader.NameTable.Add(@"RTIMMSU");
            id52_DataBaseLink = Reader.NameTable.Add(@"DataBaseLink");
            id205_VariationBlk = Reader.NameTable.Add(@"VariationBlk");
            id139_RXVar = Reader.NameTable.Add(@"RXVar");
            id249_XML = Reader.NameTable.Add(@"XML");
            id163_SRC = Reader.NameTable.Add(@"SRC");
            id15_Version = Reader.NameTable.Add(@"Version");
            id217_DataBaseContainer = Reader.NameTable.Add(@"DataBaseContainer");
            id55_Settings = Reader.NameTable.Add(@"Settings");
            id41_DsGatewayTRCInfo = Reader.NameTable.Add(@"DsGatewayTRCInfo");
            id193_MsgDetails = Reader.NameTable.Add(@"MsgDetails");
            id20_Filter = Reader.NameTable.Add(@"Filter");
            id182_Capt = Reader.NameTable.Add(@"Capt");
            id146_ERD = Reader.NameTable.Add(@"ERD");
            id50_attuaIsActive = Reader.NameTable.Add(@"attuaIsActive");
            id210_Unit = Reader.NameTable.Add(@"Unit");
            id180_TRCPrefixMsg = Reader.NameTable.Add(@"TRCPrefixMsg");
            // short-name and shortName are distinct entries, so each spelling matches only itself.
            id27_shortname = Reader.NameTable.Add(@"short-name");
            id28_shortName = Reader.NameTable.Add(@"shortName");
            id184_Ver = Reader.NameTable.Add(@"Ver");
            id119_Item = Reader.NameTable.Add(@"DSRTISignalGenericSettingsContainer");
            id86_DynMessageRawSwitch = Reader.NameTable.Add(@"DynMessageRawSwitch");
            id47_GenInfo = Reader.NameTable.Add(@"GenInfo");
            id131_TN = Reader.NameTable.Add(@"TN");
            id245_GenVar = Reader.NameTable.Add(@"GenVar");
            id90_attType = Reader.NameTable.Add(@"attType");
            id95_DSRTISignal = Reader.NameTable.Add(@"DSRTISignal");
            id200_Chl = Reader.NameTable.Add(@"Chl");
            id194_DSRTICapMsgDetails = Reader.NameTable.Add(@"DSRTICapMsgDetails");
            id92_attNewVal = Reader.NameTable.Add(@"attNewVal");
            id29_TRC = Reader.NameTable.Add(@"TRC");
            id177_DSRTIGenericSettingsContainer = Reader.NameTable.Add(@"DSRTIGenericSettingsContainer");
            id16_TRCInfo = Reader.NameTable.Add(@"TRCInfo");
            id8_RTICANMM = Reader.NameTable.Add(@"RTICANMM");
            id132_DN = Reader.NameTable.Add(@"DN");
            id198_Brd = Reader.NameTable.Add(@"Brd");
            id61_Msg = Reader.NameTable.Add(@"Msg");
            id235_VNP = Reader.NameTable.Add(@"VNP");
            id175_DSRTICRCContainer = Reader.NameTable.Add(@"DSRTICRCContainer");
            id152_DSRTIMessageCCSettings = Reader.NameTable.Add(@"DSRTIMessageCCSettings");
            id126_Reacs = Reader.NameTable.Add(@"Reacs");
            id56_DSRTISettingsContainer = Reader.NameTable.Add(@"DSRTISettingsContainer");
            id157_DSRTIVariationIndexContainer = Reader.NameTable.Add(@"DSRTIVariationIndexContainer");
            id186_CANName = Reader.NameTable.Add(@"CANName");
            id110_Const = Reader.NameTable.Add(@"Const");
            id179_DSRTITRCInfoSettings = Reader.NameTable.Add(@"DSRTITRCInfoSettings");
            id120_SgnTXOpt = Reader.NameTable.Add(@"SgnTXOpt");
            id45_attCount = Reader.NameTable.Add(@"attCount");
            id239_DSDefContainer = Reader.NameTable.Add(@"DSDefContainer");
            id164_DEST = Reader.NameTable.Add(@"DEST");
            id108_DSRTISignalTXSettings = Reader.NameTable.Add(@"DSRTISignalTXSettings");
            id183_DSRTIGeneralInfoSettings = Reader.NameTable.Add(@"DSRTIGeneralInfoSettings");
            id154_PostCRC = Reader.NameTable.Add(@"PostCRC");
            id237_DSECUContainer = Reader.NameTable.Add(@"DSECUContainer");
            id122_Generic = Reader.NameTable.Add(@"Generic");
            id128_Reaction = Reader.NameTable.Add(@"Reaction");
            id105_Item = Reader.NameTable.Add(@"DSRTISignalGenericVariableNumericTemplate");
            id44_attName = Reader.NameTable.Add(@"attName");
            id195_DSRTIDataBaseLink = Reader.NameTable.Add(@"DSRTIDataBaseLink");
            id76_DynamicMessage = Reader.NameTable.Add(@"DynamicMessage");
            id248_RTILINMM = Reader.NameTable.Add(@"RTILINMM");
            id169_Item = Reader.NameTable.Add(@"DSRTIECUGenericSettingsContainer");
            id26_DsVariable = Reader.NameTable.Add(@"DsVariable");
            id188_CANFDSupport = Reader.NameTable.Add(@"CANFDSupport");
            id71_Len = Reader.NameTable.Add(@"Len");
            id118_SgnTXNVar = Reader.NameTable.Add(@"SgnTXNVar");
            id166_DSRTIECUContainer = Reader.NameTable.Add(@"DSRTIECUContainer");
            id221_DSDatabase = Reader.NameTable.Add(@"DSDatabase");
            id223_attDate = Reader.NameTable.Add(@"attDate");
            id49_attIdx = Reader.NameTable.Add(@"attIdx");
            id201_SltNo = Reader.NameTable.Add(@"SltNo");
            id60_DSRTIMessageContainer = Reader.NameTable.Add(@"DSRTIMessageContainer");
            id37_DsGateWayCANMMMainBlock = Reader.NameTable.Add(@"DsGateWayCANMMMainBlock");
            id121_DSRTIMessageRXSettings = Reader.NameTable.Add(@"DSRTIMessageRXSettings");
            id66_attConf = Reader.NameTable.Add(@"attConf");
            id91_attVal = Reader.NameTable.Add(@"attVal");
            id137_DSRTIRawDataByteMap = Reader.NameTable.Add(@"DSRTIRawDataByteMap");
            id232_DSSignal = Reader.NameTable.Add(@"DSSignal");
            id226_MessageContainer = Reader.NameTable.Add(@"MessageContainer");
            id148_DSRTIMessageVariable = Reader.NameTable.Add(@"DSRTIMessageVariable");
            id5_Databases = Reader.NameTable.Add(@"Databases");
            id165_PDU = Reader.NameTable.Add(@"PDU");
            id94_Sgn = Reader.NameTable.Add(@"Sgn");
            id209_DSRTIBaudRateFDSettings = Reader.NameTable.Add(@"DSRTIBaudRateFDSettings");
            id227_DSMessage = Reader.NameTable.Add(@"DSMessage");
            id168_NodeIndex = Reader.NameTable.Add(@"NodeIndex");
            id189_CapMsgs = Reader.NameTable.Add(@"CapMsgs");
            id212_DSRTIBaudRateSettings = Reader.NameTable.Add(@"DSRTIBaudRateSettings");
            id67_IDHex = Reader.NameTable.Add(@"IDHex");
            id215_MonitorVar = Reader.NameTable.Add(@"MonitorVar");
            id59_Msgs = Reader.NameTable.Add(@"Msgs");
            id181_DSRTITRCMsgPrefixSettings = Reader.NameTable.Add(@"DSRTITRCMsgPrefixSettings");
            id219_CANDatabaseContainer = Reader.NameTable.Add(@"CANDatabaseContainer");
            id70_CaptureMsg = Reader.NameTable.Add(@"CaptureMsg");
            id172_CRCs = Reader.NameTable.Add(@"CRCs");
            id144_CC = Reader.NameTable.Add(@"CC");
            id246_Matlab = Reader.NameTable.Add(@"Matlab");
            id190_NoFreeIds = Reader.NameTable.Add(@"NoFreeIds");
            id234_DSSignalVNPContainer = Reader.NameTable.Add(@"DSSignalVNPContainer");
            id11_CANMMController = Reader.NameTable.Add(@"CANMMController");
            id123_RD = Reader.NameTable.Add(@"RD");
            id124_TR = Reader.NameTable.Add(@"TR");
            id214_CANMonitoringGeneric = Reader.NameTable.Add(@"CANMonitoringGeneric");
            id63_ID = Reader.NameTable.Add(@"ID");
            id74_Dir = Reader.NameTable.Add(@"Dir");
            id62_DSRTIMessage = Reader.NameTable.Add(@"DSRTIMessage");
            id136_ByteMap = Reader.NameTable.Add(@"ByteMap");
            id99_SgnVar = Reader.NameTable.Add(@"SgnVar");
            id171_DSRTIGlobalSettingsContainer = Reader.NameTable.Add(@"DSRTIGlobalSettingsContainer");
            id156_TXVar = Reader.NameTable.Add(@"TXVar");
            id84_DynMessageEnable = Reader.NameTable.Add(@"DynMessageEnable");
            id48_DSRTICANMMMainBlock = Reader.NameTable.Add(@"DSRTICANMMMainBlock");
            id68_RECU = Reader.NameTable.Add(@"RECU");
            id4_VersionInformation = Reader.NameTable.Add(@"VersionInformation");
            id125_DSRTITriggerReactionSettings = Reader.NameTable.Add(@"DSRTITriggerReactionSettings");
            id104_Item = Reader.NameTable.Add(@"DSRTISignalGenericVariableTemplate");
            id72_CRCCase = Reader.NameTable.Add(@"CRCCase");
            id160_DSRTIVarSignalsContainer = Reader.NameTable.Add(@"DSRTIVarSignalsContainer");
            id12_CANMMGatewayBlock = Reader.NameTable.Add(@"CANMMGatewayBlock");
            id211_Val = Reader.NameTable.Add(@"Val");
            id218_CAN = Reader.NameTable.Add(@"CAN");
            id31_TxECU = Reader.NameTable.Add(@"TxECU");
            id241_DSDefData = Reader.NameTable.Add(@"DSDefData");
            id96_attStartBit = Reader.NameTable.Add(@"attStartBit");
            id69_FreeRawMsg = Reader.NameTable.Add(@"FreeRawMsg");
            id9_DSRTICANMMContainer = Reader.NameTable.Add(@"DSRTICANMMContainer");
            id167_DSRTIECUSettings = Reader.NameTable.Add(@"DSRTIECUSettings");
            id107_attMultiValue = Reader.NameTable.Add(@"attMultiValue");
            // id2_Item is the namespace that every element and xsi:type test in the Read methods
            // above expects.
            id2_Item = Reader.NameTable.Add(string.Empty);
            id114_DynVal = Reader.NameTable.Add(@"DynVal");
            id242_DefVar = Reader.NameTable.Add(@"DefVar");
            id77_Activated = Reader.NameTable.Add(@"Activated");
            id75_ReadOnly = Reader.NameTable.Add(@"ReadOnly");
            id250_XSD = Reader.NameTable.Add(@"XSD");
            id138_Item = Reader.NameTable.Add(@"DSRTIRXGenericSettingsContainer");
            id202_CtrlModule = Reader.NameTable.Add(@"CtrlModule");
            id30_DSGateWayMessage = Reader.NameTable.Add(@"DSGateWayMessage");
            id89_DSSignalConfigParameter = Reader.NameTable.Add(@"DSSignalConfigParameter");
            id6_RTI = Reader.NameTable.Add(@"RTI");
            id98_STRC = Reader.NameTable.Add(@"STRC");
            id7_DSRTIBase = Reader.NameTable.Add(@"DSRTIBase");
            id220_Database = Reader.NameTable.Add(@"Database");
            id81_Sgns = Reader.NameTable.Add(@"Sgns");
            id151_Switch = Reader.NameTable.Add(@"Switch");
            id65_DBCID = Reader.NameTable.Add(@"DBCID");
            id88_DSMessageConfigParameter = Reader.NameTable.Add(@"DSMessageConfigParameter");
            id243_DSDefVarData = Reader.NameTable.Add(@"DSDefVarData");
            id40_DsGateWayCANMMController = Reader.NameTable.Add(@"DsGateWayCANMMController");
            id153_PreCRC = Reader.NameTable.Add(@"PreCRC");
            id36_address = Reader.NameTable.Add(@"address");
            id102_Item = Reader.NameTable.Add(@"DSRTISignalRXGenericSettingsContainer");
            id185_BusName = Reader.NameTable.Add(@"BusName");
            id141_J1939Identification = Reader.NameTable.Add(@"J1939Identification");
            id206_Item = Reader.NameTable.Add(@"DSRTICANMMVariationBlockSettings");
            id64_DBCName = Reader.NameTable.Add(@"DBCName");
            id225_Defs = Reader.NameTable.Add(@"Defs");
            id208_TRCSW = Reader.NameTable.Add(@"TRCSW");
            id162_DSRTIJ1939Settings = Reader.NameTable.Add(@"DSRTIJ1939Settings");
            id159_DSRTIVariationIndexSettings = Reader.NameTable.Add(@"DSRTIVariationIndexSettings");
            id43_DSRTICANMMControllerSettings = Reader.NameTable.Add(@"DSRTICANMMControllerSettings");
            id18_Variable = Reader.NameTable.Add(@"Variable");
            id127_DSRTIReactionsContainer = Reader.NameTable.Add(@"DSRTIReactionsContainer");
            id73_J1939 = Reader.NameTable.Add(@"J1939");
            id46_attuaVFSetting = Reader.NameTable.Add(@"attuaVFSetting");
            id42_TRCPrefixGlobal = Reader.NameTable.Add(@"TRCPrefixGlobal");
            id53_Type = Reader.NameTable.Add(@"Type");
            id14_Name = Reader.NameTable.Add(@"Name");
            id204_BaudRateFD = Reader.NameTable.Add(@"BaudRateFD");
            id173_DSRTIVariation = Reader.NameTable.Add(@"DSRTIVariation");
            id199_BrdNo = Reader.NameTable.Add(@"BrdNo");
            id57_Global = Reader.NameTable.Add(@"Global");
            id21_DsGateWayFilter = Reader.NameTable.Add(@"DsGateWayFilter");
            id35_name = Reader.NameTable.Add(@"name");
            id1_torneTec = Reader.NameTable.Add(@"torneTec");
            id236_DSSignalValueNamePair = Reader.NameTable.Add(@"DSSignalValueNamePair");
            id244_DSGeneralDataContainer = Reader.NameTable.Add(@"DSGeneralDataContainer");
            id213_HostService = Reader.NameTable.Add(@"HostService");
            id192_DSRTICaptureMessageSettings = Reader.NameTable.Add(@"DSRTICaptureMessageSettings");
            id216_CAMMonitorVariable = Reader.NameTable.Add(@"CAMMonitorVariable");
            id34_DsECU = Reader.NameTable.Add(@"DsECU");
            id229_attIDHex = Reader.NameTable.Add(@"attIDHex");
            id33_ECU = Reader.NameTable.Add(@"ECU");
            id191_NoRTTMsgs = Reader.NameTable.Add(@"NoRTTMsgs");
            id111_GW = Reader.NameTable.Add(@"GW");
            id22_type = Reader.NameTable.Add(@"type");
            id133_DSRTIRawDataSettings = Reader.NameTable.Add(@"DSRTIRawDataSettings");
            id38_gwbus = Reader.NameTable.Add(@"gwbus");
            id155_Item = Reader.NameTable.Add(@"DSRTITXGenericSettingsContainer");
            id174_Index = Reader.NameTable.Add(@"Index");
            id115_DynValCntd = Reader.NameTable.Add(@"DynValCntd");
            id196_Date = Reader.NameTable.Add(@"Date");
            id129_DSRTIReactionSettings = Reader.NameTable.Add(@"DSRTIReactionSettings");
            id176_DSRTICRCSettings = Reader.NameTable.Add(@"DSRTICRCSettings");
            id134_RDTRC = Reader.NameTable.Add(@"RDTRC");
            id106_attValue = Reader.NameTable.Add(@"attValue");
            id25_PDUFormat = Reader.NameTable.Add(@"PDUFormat");
            id10_CANMonitoring = Reader.NameTable.Add(@"CANMonitoring");
            id109_A = Reader.NameTable.Add(@"A");
            id3_GUID = Reader.NameTable.Add(@"GUID");
            id83_DefaultRangeValue = Reader.NameTable.Add(@"DefaultRangeValue");
            id203_BaudRate = Reader.NameTable.Add(@"BaudRate");
            id143_CRC = Reader.NameTable.Add(@"CRC");
            id87_MsgVar = Reader.NameTable.Add(@"MsgVar");
            id238_DSECUData = Reader.NameTable.Add(@"DSECUData");
            id197_Item = Reader.NameTable.Add(@"DSRTICANControllerGeneralInfoSettings");
            id103_SgnRXVar = Reader.NameTable.Add(@"SgnRXVar");
            id17_CANMMMainBlock = Reader.NameTable.Add(@"CANMMMainBlock");
            id222_attId = Reader.NameTable.Add(@"attId");
            id170_ECUVar = Reader.NameTable.Add(@"ECUVar");
            id158_Var = Reader.NameTable.Add(@"Var");
            id112_GWSw = Reader.NameTable.Add(@"GWSw");
            id130_SWA = Reader.NameTable.Add(@"SWA");
            id79_TX = Reader.NameTable.Add(@"TX");
            id228_attID = Reader.NameTable.Add(@"attID");
            id80_RX = Reader.NameTable.Add(@"RX");
            id147_RDD = Reader.NameTable.Add(@"RDD");
            id113_Sw = Reader.NameTable.Add(@"Sw");
            id187_CANUniqueID = Reader.NameTable.Add(@"CANUniqueID");
            id140_DSRTIGenericVariableTemplate = Reader.NameTable.Add(@"DSRTIGenericVariableTemplate");
            id161_DSRTIVarSignalsSettings = Reader.NameTable.Add(@"DSRTIVarSignalsSettings");
            id116_Item = Reader.NameTable.Add(@"DSRTISignalTXGenericSettingsContainer");
            id150_ERDTRC = Reader.NameTable.Add(@"ERDTRC");
            id78_Vars = Reader.NameTable.Add(@"Vars");
            id39_nameref = Reader.NameTable.Add(@"nameref");
            id135_DSRTIRawDataTRCSettings = Reader.NameTable.Add(@"DSRTIRawDataTRCSettings");
        }
    }
    /// <summary>
    /// Supplies the reader for this configuration and a table that maps the CANConfiguration root
    /// to the name of the read method that parses it.
    /// </summary>
    public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
        private System.Collections.Hashtable readMethods;

        /// <summary>
        /// Each access builds a new reader, so two deserializations that each fetch this property
        /// never share a parse position or name table.
        /// </summary>
        public override System.Xml.Serialization.XmlSerializationReader Reader {
            get { return new XmlSerializationReaderCANConfiguration(); }
        }

        /// <summary>
        /// The table is built on first access and reused afterwards. Its single entry is keyed by
        /// the CANConfiguration type with its root element details, and its value names the read
        /// method to run for that root.
        /// </summary>
        public override System.Collections.Hashtable ReadMethods {
            get {
                if (readMethods == null) {
                    // The table is filled in a local first and stored only if readMethods is still
                    // null. Callers therefore never see a half-filled table, and a table already
                    // stored by an earlier caller is kept.
                    System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                    _tmp["torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated.CANConfiguration::torneTec:False:"] = "Read89_torneTec";
                    if (readMethods == null) readMethods = _tmp;
                }
                return readMethods;
            }
        }
    }
}
