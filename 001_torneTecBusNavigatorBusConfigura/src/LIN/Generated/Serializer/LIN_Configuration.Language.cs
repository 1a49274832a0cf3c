/*
 * Turns an XML document whose root element is torneTec into a LINConfiguration object graph by
 * walking an XmlReader forward once. Read52_torneTec is the entry point. It descends through one
 * private Read method per element type; each method creates a fresh object, fills it from
 * attributes and then from child elements, and returns it to the caller, which assigns it to a
 * member or appends it to a list. Names are compared by reference against strings that InitIDs
 * interns in the reader's name table, so InitIDs must run before any Read method. Single-valued
 * members are guarded either by per-call paramsRead flags or by a state counter that fixes element
 * order, while list members accept any number of repeats. The delayed flag stored at entry makes
 * the three LPDU readers leave line-tagged placeholders instead of parsing ISignals.
 */
using torneTec.BusNavigator.BusConfigurationDocument.LIN;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument.LIN.Generated.Serializer {
    /// <summary>
    /// Holds the interned name strings and the delayed flag that every Read method shares. Reader,
    /// GetXsiType, ReadNull, UnknownNode, CheckReaderCount and ReadEndElement come from the
    /// XmlSerializationReader base. Only Read52_torneTec is public, and every other Read method is
    /// private, so the call arguments traced in these comments cover every caller. Parsing is
    /// single-pass and forward-only; a member whose element has already been passed cannot be
    /// filled later.
    /// </summary>
    public class XmlSerializationReaderLINConfiguration : global::System.Xml.Serialization.XmlSerializationReader {
        
        /// <summary>
        /// Copied from the argument of Read52_torneTec and read by Read37_BusSystemTXLPDU,
        /// Read32_BusSystemRXLPDU and Read12_DSLPDU. When it is true, those readers do not parse
        /// their ISignals child and store a placeholder that holds only line information. It
        /// applies to the whole document and keeps its value until the next call to
        /// Read52_torneTec.
        /// </summary>
        private bool delayed;
        /// <summary>
        /// Each idNNN field holds a name interned by InitIDs, and every comparison with it uses
        /// reference equality. A field that InitIDs never filled stays null and matches nothing.
        /// This field names the single optional child read by Read10_DsISignal, which must be the
        /// first child element there.
        /// </summary>
        private string id143_COMPU_TYPE;
        
        /// <summary>
        /// Names the optional child of an ISignal that Read30_BusSystemISignal passes to
        /// Read29_BusSystemISignalDynamicSignal; it is guarded by paramsRead slot 4 there.
        /// </summary>
        private string id106_DynamicSignal;
        
        /// <summary>
        /// Matched in two roles on a controller. As an attribute it is parsed with
        /// XmlConvert.ToBoolean into MasterTerminationState (slot 7). As a child element it becomes
        /// a TrcFeature in MasterTermination (slot 12), so the two never overwrite each other.
        /// </summary>
        private string id43_MasterTermination;
        
        /// <summary>
        /// Compared only against xsi:type in Read5_DSSenderECU; the element itself is named Sender
        /// and matched through id138_Sender.
        /// </summary>
        private string id146_DSSenderECU;
        
        /// <summary>
        /// The name keeps the spelling DSLINNetworNodes used by the model type. It is compared only
        /// against xsi:type in Read4_DSLINNetworNodes; that element is named NetworkNodes.
        /// </summary>
        private string id147_DSLINNetworNodes;
        
        /// <summary>
        /// Compared only against xsi:type in Read36_BusSystemTrigger; the element itself is called
        /// Trigger (id98_Trigger).
        /// </summary>
        private string id109_BusSystemTrigger;
        
        /// <summary>
        /// Serves twice: as the element name expected in state 1 of Read51_LINConfiguration, and as
        /// the xsi:type name that Read2_VersionInformation accepts.
        /// </summary>
        private string id4_VersionInformation;
        
        /// <summary>
        /// A controller attribute parsed with XmlConvert.ToByte into ControllerBreakDelimiter, and
        /// also a controller child element read as a TrcFeature into BreakDelimiter.
        /// </summary>
        private string id39_BreakDelimiter;
        
        /// <summary>
        /// Controller child element guarded by slot 10 and parsed by
        /// Read23_BusSystemVariationSwitch.
        /// </summary>
        private string id46_VariationSwitch;
        
        /// <summary>
        /// A repeated child of DSLPDUs. Each occurrence is appended to EventLPDUs through
        /// Read14_DsEventLPDU, with no limit on count.
        /// </summary>
        private string id132_EventLPDU;
        
        /// <summary>
        /// One of six text children of VersionInformation. It is stored unparsed in RTIMMSUVersion.
        /// </summary>
        private string id155_RTIMMSU;
        
        /// <summary>
        /// Used in three ways. On TX and RX LPDUs a DLC attribute is parsed as Int32 into
        /// DataLength. On DSLPDU the DLC attribute is parsed as UInt32 into DLC. On capture and RX
        /// LPDUs a DLC child element is read as a TrcFeature.
        /// </summary>
        private string id66_DLC;
        
        /// <summary>
        /// Compared only against xsi:type in Read33_BusSystemDynamicDLC; the element is named
        /// DynamicDLC.
        /// </summary>
        private string id118_BusSystemDynamicDLC;
        
        /// <summary>
        /// Text child of VersionInformation stored in XMLVersion.
        /// </summary>
        private string id158_XML;
        
        /// <summary>
        /// TX LPDU child guarded by slot 6 and read by Read33_BusSystemDynamicDLC.
        /// </summary>
        private string id93_DynamicDLC;
        
        /// <summary>
        /// Attribute of a DS network node converted with XmlConvert.ToUInt32, so text that is not a
        /// whole number in the UInt32 range makes the read throw.
        /// </summary>
        private string id150_InitialNAD;
        
        /// <summary>
        /// Compared only against xsi:type in Read14_DsEventLPDU; the element name is EventLPDU.
        /// </summary>
        private string id133_DsEventLPDU;
        
        /// <summary>
        /// Names the single child accepted by both LINBusSystemContainer and DsLINDatabases. The
        /// two containers resolve the same name to different readers: Read49_BusSystemLINDetails
        /// and Read17_LINDatabaseContainer.
        /// </summary>
        private string id8_LIN;
        
        /// <summary>
        /// DsISignal attribute converted to UInt32. Reading it also sets StartbitSpecified.
        /// </summary>
        private string id142_Startbit;
        
        /// <summary>
        /// Fourth optional child of LIN monitoring, expected after DATA_1 in the state sequence of
        /// Read48.
        /// </summary>
        private string id14_DATA_2;
        
        /// <summary>
        /// Parsed to a different type depending on the owner: Single in the trace-feature
        /// COMPU_SCALE and COMPU_CONST entries, UInt32 in the signal COMPU_CONST, and UInt64 in the
        /// signal COMPU_SCALE.
        /// </summary>
        private string id30_LowerLimit;
        
        /// <summary>
        /// TX LPDU child read as a TrcFeature under slot 8.
        /// </summary>
        private string id95_DynamicLinFrameChecksum;
        
        /// <summary>
        /// DsISignal attribute converted to UInt32. Reading it also sets LengthSpecified.
        /// </summary>
        private string id141_Length;
        
        /// <summary>
        /// TX LPDU child read as a TrcFeature under slot 5.
        /// </summary>
        private string id92_StaticDLC;
        
        /// <summary>
        /// An xsi:type name on a TrcFeature element that Read22_TrcFeature redirects to
        /// Read26_BusSystemManipulation. It is also the only xsi:type that reader accepts for
        /// itself.
        /// </summary>
        private string id20_BusSystemManipulation;
        
        /// <summary>
        /// The attribute spelling on a controller, parsed as Int32 into ControllerBaudRate.
        /// Interned names are case-sensitive, so it never matches the element spelling Baudrate
        /// held in id48_Baudrate.
        /// </summary>
        private string id36_BaudRate;
        
        /// <summary>
        /// Event LPDU attribute stored as raw text in IsCollisionResolver. It is not converted to a
        /// boolean.
        /// </summary>
        private string id134_CollisionResolver;
        
        /// <summary>
        /// Fifth optional child of LIN monitoring, state 3 in Read48.
        /// </summary>
        private string id15_DATA_3;
        
        /// <summary>
        /// Compared only against xsi:type in Read41_BusSystemNetworkNodes.
        /// </summary>
        private string id72_BusSystemNetworkNodes;
        
        /// <summary>
        /// Attribute on TX and RX LPDUs. Its text is mapped to the FrameType enum by
        /// Read24_FrameType.
        /// </summary>
        private string id91_FrameType;
        
        /// <summary>
        /// Compared only against xsi:type in Read28_BusSystemRawData.
        /// </summary>
        private string id68_BusSystemRawData;
        
        /// <summary>
        /// Compared only against xsi:type in Read45_BusSystemVariations.
        /// </summary>
        private string id51_BusSystemVariations;
        
        /// <summary>
        /// ISignal child read as a TrcFeature under slot 2.
        /// </summary>
        private string id105_Constant;
        
        /// <summary>
        /// Compared only against xsi:type in Read44_BusSystemVariation.
        /// </summary>
        private string id53_BusSystemVariation;
        
        /// <summary>
        /// The element spelling on a controller, read as a TrcFeature into BaudRate under slot 15.
        /// </summary>
        private string id48_Baudrate;
        
        /// <summary>
        /// Compared only against xsi:type in Read32_BusSystemRXLPDU.
        /// </summary>
        private string id119_BusSystemRXLPDU;
        
        /// <summary>
        /// Controller attribute converted with XmlConvert.ToByte, so only values from 0 to 255 are
        /// accepted.
        /// </summary>
        private string id41_ChannelNumber;
        
        /// <summary>
        /// Network node child read as a TrcFeature under slot 5.
        /// </summary>
        private string id78_SleepReceived;
        
        /// <summary>
        /// Attribute on both controllers and variations. It is kept as raw text in LastCreated and
        /// LastCreatedDateTime and is not parsed as a date here.
        /// </summary>
        private string id42_LastCreated;
        
        /// <summary>
        /// Repeated child of BusSystemNetworkNodeLPDUs. Each occurrence is appended to RXLPDUs.
        /// </summary>
        private string id87_RXLPDU;
        
        /// <summary>
        /// Attribute on TrcFeature and its two derived readers, converted with
        /// XmlConvert.ToBoolean.
        /// </summary>
        private string id22_Tunable;
        
        /// <summary>
        /// First child in the state sequence of Read46_Item. Its text is trimmed by
        /// CollapseWhitespace before it is stored.
        /// </summary>
        private string id49_LINUniqueID;
        
        /// <summary>
        /// Network node child read as a TrcFeature under slot 9.
        /// </summary>
        private string id82_CurrentNAD;
        
        /// <summary>
        /// Child of TrcFeature and its derived types, read by Read21_TrcFeatureCODING_TYPE under
        /// slot 1.
        /// </summary>
        private string id24_CODING_TYPE;
        
        /// <summary>
        /// Second optional child of LIN monitoring, state 1 in Read48.
        /// </summary>
        private string id13_DATA_1;

        /// <summary>
        /// Root child expected in state 3, the last ordered position in Read51_LINConfiguration.
        /// </summary>
        private string id6_BusSystems;
        
        /// <summary>
        /// Compared only against xsi:type in Read38_BusSystemNetworkNodeLPDUs; the element is named
        /// LPDUs.
        /// </summary>
        private string id86_BusSystemNetworkNodeLPDUs;
        
        /// <summary>
        /// Schedule child read as a TrcFeature under slot 1.
        /// </summary>
        private string id85_Status;
        
        /// <summary>
        /// Child of both DynamicSignal and DynamicDLC, read as a TrcFeature under slot 0 in each.
        /// </summary>
        private string id108_Countdown;
        
        /// <summary>
        /// Repeated element name in both network node lists. BusSystemNetworkNodes appends through
        /// Read40 and DSLINNetworNodes through Read3, so the same name yields different types.
        /// </summary>
        private string id73_NetworkNode;
        
        /// <summary>
        /// Attribute on all four COMPU entry readers; its numeric type varies like that of
        /// id30_LowerLimit.
        /// </summary>
        private string id29_UpperLimit;
        
        /// <summary>
        /// Child of capture, TX and RX LPDUs. In each case it is read by Read28_BusSystemRawData.
        /// </summary>
        private string id67_RawData;
        
        private string id144_Offset;
        
        /// <summary>
        /// Repeated child of DSLPDUs appended to LPDU through Read12_DSLPDU.
        /// </summary>
        private string id131_LPDU;
        
        /// <summary>
        /// Child of TX and RX LPDUs read as a TrcFeature; it is the last slot in both readers.
        /// </summary>
        private string id100_CurrentID;
        
        /// <summary>
        /// Variation child guarded by slot 6 and read by Read43_BusSystemCaptureLPDUs.
        /// </summary>
        private string id59_CaptureLPDUs;
        
        /// <summary>
        /// TX LPDU child read as a TrcFeature under slot 10.
        /// </summary>
        private string id96_Timeout;
        
        /// <summary>
        /// Entries that must follow all COMPU_SCALE entries in both COMPU type readers; see Read21
        /// and Read9.
        /// </summary>
        private string id28_COMPU_CONST;
        
        /// <summary>
        /// DS network node attribute stored as raw text.
        /// </summary>
        private string id149_FunctionID;
        
        /// <summary>
        /// Child element in ISignal, DynamicSignal and DynamicDLC. It is read as a TrcFeature each
        /// time.
        /// </summary>
        private string id104_Value;
        
        /// <summary>
        /// Compared only against xsi:type in Read30_BusSystemISignal.
        /// </summary>
        private string id103_BusSystemISignal;
        
        /// <summary>
        /// The xsi:type name Read22_TrcFeature accepts for itself. Any other name is tested against
        /// the two derived types before the read throws.
        /// </summary>
        private string id18_TrcFeature;
        
        /// <summary>
        /// Text child of TrcFeature and its derived types, stored unparsed.
        /// </summary>
        private string id25_DataType;
        
        /// <summary>
        /// Compared only against xsi:type in Read29_BusSystemISignalDynamicSignal.
        /// </summary>
        private string id107_BusSystemISignalDynamicSignal;
        
        /// <summary>
        /// Repeated child of a DSLPDU. Each occurrence is appended to ReceiveECUs.
        /// </summary>
        private string id139_Receiver;
        
        /// <summary>
        /// Root child expected in state 2 and read by Read18_DsLINDatabases.
        /// </summary>
        private string id5_Databases;
        
        /// <summary>
        /// Controller attribute converted with XmlConvert.ToUInt32.
        /// </summary>
        private string id37_BoardNumber;
        
        /// <summary>
        /// Compared only against xsi:type in Read13_DsAssociatedLPDU.
        /// </summary>
        private string id136_DsAssociatedLPDU;
        
        /// <summary>
        /// Compared only against xsi:type in Read37_BusSystemTXLPDU.
        /// </summary>
        private string id89_BusSystemTXLPDU;
        
        /// <summary>
        /// Compared only against xsi:type in Read35_BusSystemCustomCode.
        /// </summary>
        private string id111_BusSystemCustomCode;
        
        /// <summary>
        /// Names the repeated child in both ISignals readers. It is also the xsi:type name
        /// Read10_DsISignal accepts, so that reader has no separate type-name field.
        /// </summary>
        private string id102_ISignal;
        
        /// <summary>
        /// Sixth optional child of LIN monitoring, state 4 in Read48.
        /// </summary>
        private string id16_DATA_4;
        
        /// <summary>
        /// Text child of VersionInformation stored in RTILINMMVersion.
        /// </summary>
        private string id157_RTILINMM;
        
        /// <summary>
        /// Compared only against xsi:type in Read34_BusSystemUserChecksum.
        /// </summary>
        private string id114_BusSystemUserChecksum;
        
        /// <summary>
        /// RX LPDU child read as a TrcFeature under slot 7; TX LPDUs have no such child.
        /// </summary>
        private string id120_RXDeltaTime;
        
        /// <summary>
        /// Text child of VersionInformation stored in MatlabVersion.
        /// </summary>
        private string id154_Matlab;
        
        /// <summary>
        /// Attribute on TX, RX and DS LPDUs stored as raw text. On DSLPDU the member is spelled
        /// CheckSumType.
        /// </summary>
        private string id90_ChecksumType;
        
        /// <summary>
        /// Attribute on the two TrcFeature-derived readers, kept as text under slot 6.
        /// </summary>
        private string id34_Byte;
        
        /// <summary>
        /// Compared only against xsi:type in Read31_BusSystemISignals.
        /// </summary>
        private string id101_BusSystemISignals;
        
        /// <summary>
        /// Int32 attribute on variations and on TX and RX LPDUs, UInt32 attribute on DSLPDU, and a
        /// TrcFeature child element on capture LPDUs.
        /// </summary>
        private string id56_ID;
        
        /// <summary>
        /// Compared only against xsi:type in Read11_DsISignals.
        /// </summary>
        private string id140_DsISignals;
        
        /// <summary>
        /// TX LPDU child parsed by Read36_BusSystemTrigger under slot 12.
        /// </summary>
        private string id98_Trigger;
        
        /// <summary>
        /// Compared only against xsi:type in Read23_BusSystemVariationSwitch.
        /// </summary>
        private string id123_BusSystemVariationSwitch;
        
        /// <summary>
        /// Compared only against xsi:type in Read6_DSReceivECU; the element is named Receiver.
        /// </summary>
        private string id145_DSReceivECU;
        
        /// <summary>
        /// DS network node attribute stored as raw text.
        /// </summary>
        private string id152_SupplierID;
        
        /// <summary>
        /// First optional child of LIN monitoring, state 0 in Read48.
        /// </summary>
        private string id12_TimeStamp_Enable;
        
        /// <summary>
        /// Child of capture and RX LPDUs read as a TrcFeature.
        /// </summary>
        private string id65_LinFrameChecksum;
        
        /// <summary>
        /// Network node child read as a TrcFeature under slot 3.
        /// </summary>
        private string id76_GoToSleep;
        
        /// <summary>
        /// Single-valued child of both BusSystemRawData and BusSystemISignal, read as a TrcFeature.
        /// </summary>
        private string id69_ManipulationSwitch;
        
        /// <summary>
        /// Repeated child of capture-LPDU lists. Each occurrence is appended through
        /// Read42_BusSystemCaptureLPDU.
        /// </summary>
        private string id61_CaptureLPDU;
        
        /// <summary>
        /// Network node child parsed by Read39_BusSystemNetworkNodeSchedule under slot 8.
        /// </summary>
        private string id81_Schedule;
        
        /// <summary>
        /// Repeated child of BusSystemVariations, appended through Read44. Inside a variation
        /// switch the same name is a single TrcFeature under slot 1.
        /// </summary>
        private string id52_Variation;
        
        /// <summary>
        /// Compared only against xsi:type in Read12_DSLPDU; the element is named LPDU.
        /// </summary>
        private string id137_DSLPDU;
        
        /// <summary>
        /// Repeated entries that must come first in both COMPU type readers.
        /// </summary>
        private string id27_COMPU_SCALE;
        
        /// <summary>
        /// Attribute on both COMPU_CONST readers, copied as text under slot 2.
        /// </summary>
        private string id31_VT;
        
        /// <summary>
        /// The namespace that every element and attribute match requires. It is also the xsi:type
        /// name and namespace accepted by the readers of types that have no dedicated type-name
        /// field. InitIDs interns it like the other names.
        /// </summary>
        private string id2_Item;
        
        /// <summary>
        /// Controller attribute stored as raw text.
        /// </summary>
        private string id38_BoardType;
        
        /// <summary>
        /// Compared only against xsi:type in Read42_BusSystemCaptureLPDU.
        /// </summary>
        private string id62_BusSystemCaptureLPDU;
        
        /// <summary>
        /// Network node child read as a TrcFeature under slot 4.
        /// </summary>
        private string id77_SendWakeup;
        
        /// <summary>
        /// Text child of VersionInformation stored in XSDVersion.
        /// </summary>
        private string id159_XSD;
        
        /// <summary>
        /// RX LPDU child read as a TrcFeature under slot 11.
        /// </summary>
        private string id122_Error;
        
        /// <summary>
        /// Compared only against xsi:type in Read18_DsLINDatabases; the element is named Databases.
        /// </summary>
        private string id126_DsLINDatabases;
        
        /// <summary>
        /// User-checksum child read as a TrcFeature under slot 2.
        /// </summary>
        private string id116_DynamicCountdown;
        
        /// <summary>
        /// Lower-case attribute on a network node, converted with XmlConvert.ToBoolean into
        /// IsMaster.
        /// </summary>
        private string id75_isMaster;
        
        /// <summary>
        /// Repeated child of a Trigger. Each occurrence becomes one TrcFeature entry in
        /// TriggerEvent.
        /// </summary>
        private string id110_TriggerEvent;
        
        /// <summary>
        /// Child of capture and RX LPDUs read as a TrcFeature.
        /// </summary>
        private string id64_RXTime;
        
        /// <summary>
        /// Repeated child of a DSLPDU. Each occurrence is appended to SenderECUs.
        /// </summary>
        private string id138_Sender;
        
        /// <summary>
        /// Attribute on a variation stored in DatabaseName, and also the repeated element name
        /// inside LINDatabaseContainer. The DS database element takes its own name from the
        /// separate DatabaseName attribute.
        /// </summary>
        private string id55_Database;
        
        /// <summary>
        /// Variation-switch child read as a TrcFeature under slot 0.
        /// </summary>
        private string id124_Switch;
        
        /// <summary>
        /// Text child of TrcFeature and its derived types, stored unparsed.
        /// </summary>
        private string id26_VariableName;
        
        /// <summary>
        /// Variation-switch child read as a TrcFeature under slot 2.
        /// </summary>
        private string id125_ActiveVariation;
        
        /// <summary>
        /// Compared only against xsi:type in Read40_BusSystemNetworkNode.
        /// </summary>
        private string id74_BusSystemNetworkNode;
        
        /// <summary>
        /// Custom-code child read as a TrcFeature under slot 0.
        /// </summary>
        private string id112_PreCRC;
        
        /// <summary>
        /// Repeated child of BusSystemNetworkNodeLPDUs. Each occurrence is appended to TXLPDUs.
        /// </summary>
        private string id88_TXLPDU;
        
        /// <summary>
        /// Attribute read by many readers. On the two ECU readers it lands in ReceiverEcuName and
        /// SenderECUName rather than in a Name member.
        /// </summary>
        private string id44_Name;
        
        /// <summary>
        /// Variation attribute stored as raw text.
        /// </summary>
        private string id54_BusName;
        
        /// <summary>
        /// Child of TX, RX and DS LPDUs. Whether it is parsed or replaced by a line-tagged
        /// placeholder depends on delayed.
        /// </summary>
        private string id99_ISignals;
        
        /// <summary>
        /// Last ordered child of LIN monitoring, state 5 in Read48.
        /// </summary>
        private string id17_TimeStamp;
        
        /// <summary>
        /// Compared only against xsi:type in Read47_BusSystemController; the element is named
        /// Controller.
        /// </summary>
        private string id35_BusSystemController;
        
        /// <summary>
        /// Attribute on both COMPU_SCALE readers: Single for trace features and Double for signals.
        /// </summary>
        private string id32_Scale;
        
        /// <summary>
        /// DS network node attribute stored as raw text.
        /// </summary>
        private string id151_Protocol;
        
        /// <summary>
        /// Variation attribute stored as raw text.
        /// </summary>
        private string id57_TrcFilePath;
        
        /// <summary>
        /// Controller attribute whose text is stored in VisualizationFilter.
        /// </summary>
        private string id45_attuaVFSetting;
        
        /// <summary>
        /// Attribute kept as raw text by every reader that accepts it. TrcFeature and its derived
        /// readers hold it in slot 4, and the list containers hold it in slot 0.
        /// </summary>
        private string id21_Type;
        
        /// <summary>
        /// Compared only against xsi:type in Read49_BusSystemLINDetails; the element is named LIN.
        /// </summary>
        private string id9_BusSystemLINDetails;
        
        /// <summary>
        /// Compared only against xsi:type in Read16_DSLINDatabase; the element is named Database.
        /// </summary>
        private string id128_DSLINDatabase;
        
        /// <summary>
        /// Custom-code child read as a TrcFeature under slot 1.
        /// </summary>
        private string id113_PostCRC;
        
        /// <summary>
        /// Attribute on both COMPU_SCALE readers, stored as text.
        /// </summary>
        private string id33_Unit;
        
        /// <summary>
        /// Text child of TrcFeature and its derived types, guarded by slot 0.
        /// </summary>
        private string id23_TrcFileHierarchy;
        
        /// <summary>
        /// The only root element name Read52_torneTec accepts. Any other root element throws.
        /// </summary>
        private string id1_torneTec;
        
        /// <summary>
        /// Child read as a TrcFeature in controller monitoring, network nodes, TX LPDUs and user
        /// checksums.
        /// </summary>
        private string id50_Enable;
        
        /// <summary>
        /// Compared only against xsi:type in Read50_LINBusSystemContainer; the element is named
        /// BusSystems.
        /// </summary>
        private string id7_LINBusSystemContainer;
        
        /// <summary>
        /// Network node child read as a TrcFeature under slot 6.
        /// </summary>
        private string id79_WakeupReceived;
        
        /// <summary>
        /// Schedule child read as a TrcFeature under slot 0.
        /// </summary>
        private string id84_Source;
        
        /// <summary>
        /// Controller child parsed by Read45_BusSystemVariations under slot 11.
        /// </summary>
        private string id47_Variations;
        
        /// <summary>
        /// Names each repeated entry of an event LPDU. Every occurrence is appended to
        /// AssociatedLPDUs through Read13_DsAssociatedLPDU.
        /// </summary>
        private string id135_AssociatedLPDUs;
        
        /// <summary>
        /// Compared only against xsi:type in Read17_LINDatabaseContainer.
        /// </summary>
        private string id127_LINDatabaseContainer;
        
        /// <summary>
        /// DS network node attribute stored as raw text.
        /// </summary>
        private string id153_VariantID;
        
        /// <summary>
        /// Child of LIN details, read by Read48, and of each controller, read by Read46_Item. The
        /// same name yields two different result types.
        /// </summary>
        private string id11_Monitoring;
        
        /// <summary>
        /// RX LPDU child whose value is stored in DLCSetPoint, under slot 10.
        /// </summary>
        private string id121_DLC_Setpoint;
        
        /// <summary>
        /// Root child expected first, in state 0. Its text is stored in GUID without being parsed.
        /// </summary>
        private string id3_GUID;
        
        /// <summary>
        /// User-checksum child read as a TrcFeature under slot 1.
        /// </summary>
        private string id115_Algorithm;
        
        /// <summary>
        /// Compared only against xsi:type in Read3_DSLINNetworkNode.
        /// </summary>
        private string id148_DSLINNetworkNode;
        
        /// <summary>
        /// Repeated child of LIN details. Each occurrence is appended to Controllers through
        /// Read47.
        /// </summary>
        private string id10_Controller;
        
        /// <summary>
        /// Child name under network nodes, read by Read38, and under DS databases, read by Read15.
        /// The two contexts produce different types.
        /// </summary>
        private string id80_LPDUs;
        
        /// <summary>
        /// Text child of VersionInformation stored in RTICANMMVersion.
        /// </summary>
        private string id156_RTICANMM;
        
        /// <summary>
        /// An xsi:type name on a TrcFeature element that Read22 redirects to
        /// Read27_BusSystemRawDataDisplay.
        /// </summary>
        private string id19_BusSystemRawDataDisplay;
        
        /// <summary>
        /// Repeated child of BusSystemRawData. Each occurrence is appended to Displays.
        /// </summary>
        private string id71_Display;
        
        /// <summary>
        /// Compared only against xsi:type in Read43_BusSystemCaptureLPDUs.
        /// </summary>
        private string id60_BusSystemCaptureLPDUs;
        
        /// <summary>
        /// A controller attribute parsed as a byte into ControllerBreakLength, and a controller
        /// child element read as a TrcFeature into BreakLength.
        /// </summary>
        private string id40_BreakLength;
        
        /// <summary>
        /// User-checksum child read as a TrcFeature under slot 3.
        /// </summary>
        private string id117_DynamicAlgorithm;
        
        /// <summary>
        /// Repeated child of BusSystemRawData. Each occurrence is appended to Manipulations.
        /// </summary>
        private string id70_Manipulation;
        
        /// <summary>
        /// TX LPDU child parsed by Read34_BusSystemUserChecksum under slot 7.
        /// </summary>
        private string id94_UserChecksum;
        
        /// <summary>
        /// Compared only against xsi:type in Read15_DSLPDUs; the element is named LPDUs.
        /// </summary>
        private string id130_DSLPDUs;
        
        /// <summary>
        /// TX LPDU child parsed by Read35_BusSystemCustomCode under slot 11.
        /// </summary>
        private string id97_CustomCode;
        
        /// <summary>
        /// Attribute of a DS database stored as raw text.
        /// </summary>
        private string id129_DatabaseName;
        
        /// <summary>
        /// Child of a variation, read by Read41, and of a DS database, read by Read4.
        /// </summary>
        private string id58_NetworkNodes;
        
        /// <summary>
        /// Child of capture and RX LPDUs read as a TrcFeature.
        /// </summary>
        private string id63_RXStatus;
        
        /// <summary>
        /// Compared only against xsi:type in Read39_BusSystemNetworkNodeSchedule; the element is
        /// named Schedule.
        /// </summary>
        private string id83_BusSystemNetworkNodeSchedule;
        
        /// <summary>
        /// Parses a whole document. It returns the LINConfiguration, or null when the input holds
        /// no element at all. A root element with any other name or namespace throws instead of
        /// being skipped.
        /// </summary>
        public object Read52_torneTec(bool delayed) {
            // This must be stored before descending, because the LPDU readers check it when they
            // reach an ISignals child.
            this.delayed = delayed;
            object o = null;
            // MoveToContent skips the XML declaration, comments, processing instructions and
            // whitespace, so the test below sees the first real node.
            Reader.MoveToContent();
            if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                // Reference comparison works only because LocalName and NamespaceURI are returned
                // from the same name table that InitIDs filled.
                if (((object)(Reader.LocalName) == (object)this.id1_torneTec) && ((object)(Reader.NamespaceURI) == (object)this.id2_Item)) {
                    // With isNullable false, xsi:nil on the root is not consulted; with checkType
                    // true, an xsi:type on the root is checked.
                    o = this.Read51_LINConfiguration(false, true);
                }
                else {
                    // An unexpected root element is fatal. Unknown elements deeper down are
                    // instead passed to UnknownNode and skipped.
                    throw this.CreateUnknownNodeException();
                }
            }
            else {
                // Reached when MoveToContent finds no element, for example on an empty stream
                // where NodeType ends as None. The node is reported and o stays null.
                this.UnknownNode(null, ":torneTec");
            }
            return o;
        }
        
        /// <summary>
        /// Reads the root into a LINConfiguration. Its four children are taken in a fixed order
        /// through state: GUID, VersionInformation, Databases, BusSystems. Each is optional and
        /// each is read at most once.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.LIN.Generated.LINConfiguration Read51_LINConfiguration(bool isNullable, bool checkType) {
            // GetXsiType is consulted only when checkType is set. Without an xsi:type attribute it
            // yields null, and the type test below is skipped.
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            // Every call in this class passes false for isNullable, so ReadNull is not reached and
            // isNull stays false.
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // The root type accepts an xsi:type only when both its name and its namespace
                // equal id2_Item. Any other type name makes the read throw.
                if ((((object)(xsiType.Name) != (object)this.id2_Item) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            // The object is created before any content is read, so attributes or empty content
            // still return a usable object whose unread members keep their defaults.
            global::torneTec.BusNavigator.BusConfigurationDocument.LIN.Generated.LINConfiguration o = new global::torneTec.BusNavigator.BusConfigurationDocument.LIN.Generated.LINConfiguration();
            // Namespace declarations on the root are allowed. Any other attribute is handed to
            // UnknownNode instead of stored, since this type has no attribute members.
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                } 
            }
            // Moves the reader back from the last attribute to the element itself; IsEmptyElement
            // and ReadStartElement only give correct results there.
            Reader.MoveToElement();
            // An empty root element such as <torneTec/> yields an object with every member left at
            // its default. Skip moves past the element so the caller continues correctly.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            } 
            // Consumes the start tag so that the loop begins on the first child node.
            Reader.ReadStartElement();
            // state holds the next child position expected. A non-matching element still advances
            // state without being consumed, so the same element is tried against the next case.
            int state = 0;
            Reader.MoveToContent();
            // CheckReaderCount compares ReaderCount across passes and ends the loop with an
            // exception when the reader stops moving. The passes here that only advance state
            // leave the reader still, but at most four of them can occur in a row before the
            // default case consumes the element.
            int whileIterations0 = 0;
            int readerCount0 = this.ReaderCount;
            // The loop stops at this element's end tag, or at None if the input ends early.
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    switch (state) {
                        case 0:
                            // Example: with children in the order Databases, VersionInformation,
                            // states 0 and 1 reject Databases and move on, and state 2 reads it.
                            // State 3 then rejects VersionInformation, and state 4 passes it to
                            // UnknownNode, so VersionInformation stays null.
                            if ((((object)(Reader.LocalName) == (object)this.id3_GUID) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // ReadElementString returns the element's text and throws if the
                                // element contains child elements.
                                o.GUID = Reader.ReadElementString();
                            } 
                            // Set whether or not GUID matched, so a missing GUID costs only one
                            // extra pass of the loop.
                            state = 1;
                            break;
                        case 1:
                            if ((((object)(Reader.LocalName) == (object)this.id4_VersionInformation) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // VersionInformation children may come in any order inside Read2,
                                // unlike the ordered children of this root.
                                o.VersionInformation = this.Read2_VersionInformation(false, true);
                            } 
                            state = 2;
                            break;
                        case 2:
                            if ((((object)(Reader.LocalName) == (object)this.id5_Databases) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // Databases and BusSystems are parsed by separate readers, and
                                // neither reads anything from the other.
                                o.Databases = this.Read18_DsLINDatabases(false, true);
                            } 
                            state = 3;
                            break;
                        case 3:
                            if ((((object)(Reader.LocalName) == (object)this.id6_BusSystems) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.BusSystems = this.Read50_LINBusSystemContainer(false, true);
                            } 
                            state = 4;
                            break;
                        // From state 4 on, every further element, including a second GUID, is
                        // reported and skipped.
                        default:
                            this.UnknownNode(((object)(o)));
                            break;
                    }
                }
                else {
                    // Text that is not whitespace, lying directly between the root's children, is
                    // handed to UnknownNode here, which also moves the reader past it.
                    this.UnknownNode(((object)(o)));
                } 
                // Skips whitespace and comments before the loop condition looks at the next node.
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations0, ref readerCount0);
            }
            // Consumes the root end tag, leaving the reader after the element for Read52_torneTec.
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the BusSystems container. Its only recognized child, LIN, is accepted once in any
        /// position. A second LIN is reported and skipped, so the first one wins.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.LINBusSystemContainer Read50_LINBusSystemContainer(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                if ((((object)(xsiType.Name) != (object)this.id7_LINBusSystemContainer) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.LINBusSystemContainer o = new global::torneTec.BusNavigator.BusConfigurationDocument.LINBusSystemContainer();
            // Slot 0 guards the single LIN child. Unlike the state counter in Read51, this allows
            // unknown elements before LIN without losing it.
            bool[] paramsRead = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                } 
            }
            Reader.MoveToElement();
            // An empty BusSystems element returns a container whose BusSystemLINDetails keeps its
            // default.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations1 = 0;
            int readerCount1 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // Example: <LIN/><Other/><LIN/> stores the first LIN, reports Other, and
                    // reports the second LIN because slot 0 is already set.
                    if (((paramsRead[0] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id8_LIN) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        o.BusSystemLINDetails = this.Read49_BusSystemLINDetails(false, true);
                        paramsRead[0] = true;
                    }
                    else {
                        // The second argument lists the names that were expected, for the
                        // unknown-node report.
                        this.UnknownNode(((object)(o)), ":LIN");
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":LIN");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations1, ref readerCount1);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the LIN details under BusSystems. Any number of Controller children are appended
        /// in document order, and one Monitoring child may appear anywhere among them.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemLINDetails Read49_BusSystemLINDetails(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                if ((((object)(xsiType.Name) != (object)this.id9_BusSystemLINDetails) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemLINDetails o = new global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemLINDetails();
            // The list is created before any content is read, so an empty LIN element still yields
            // an empty Controllers list rather than null.
            if ((o.@Controllers == null)) {
                o.@Controllers = new System.Collections.Generic.List<BusSystemController>();
            } 
            // Appends go through this local, which holds the same list object that is stored on o.
            System.Collections.Generic.List<BusSystemController> controllers = o.@Controllers;
            // Only Monitoring needs a flag (slot 1); repeated Controller elements are appended
            // instead of guarded.
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                } 
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations2 = 0;
            int readerCount2 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // Controllers are tested first and have no guard, so three Controller elements
                    // produce a list of three in their document order.
                    if ((((object)(Reader.LocalName) == (object)this.id10_Controller) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        if ((controllers != null)) {
                            controllers.Add(this.Read47_BusSystemController(false, true));
                        }
                        else {
                            Reader.Skip();
                        } 
                    }
                    else {
                        if (((paramsRead[1] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id11_Monitoring) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            // Monitoring here is read by Read48, while the Monitoring child of a
                            // controller is read by Read46_Item; the same name yields different
                            // types at the two levels.
                            o.@Monitoring = this.Read48_TORNETECBusSystemsLINMonitoring(false, true);
                            paramsRead[1] = true;
                        }
                        else {
                            // Also reached by a second Monitoring element, since slot 1 is already
                            // set.
                            this.UnknownNode(((object)(o)), ":Controller, :Monitoring");
                        } 
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":Controller, :Monitoring");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations2, ref readerCount2);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the Monitoring block of the LIN details: six optional TrcFeature children that
        /// must follow the order TimeStamp_Enable, DATA_1, DATA_2, DATA_3, DATA_4, TimeStamp. Each
        /// case advances state whether or not its element was present.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.TORNETECBusSystemsLINMonitoring Read48_TORNETECBusSystemsLINMonitoring(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Accepts an xsi:type only when its name and namespace both equal id2_Item; any
                // named type throws.
                if ((((object)(xsiType.Name) != (object)this.id2_Item) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.TORNETECBusSystemsLINMonitoring o = new global::torneTec.BusNavigator.BusConfigurationDocument.TORNETECBusSystemsLINMonitoring();
            // No attributes are defined for this block, so every attribute other than a namespace
            // declaration is handed to UnknownNode.
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                } 
            }
            Reader.MoveToElement();
            // An empty Monitoring element returns an object with all six members at their
            // defaults.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            // State runs from 0 to 6. Each case reads its element only if it matches, then moves
            // on, so children that appear out of order are lost rather than misassigned.
            int state = 0;
            Reader.MoveToContent();
            int whileIterations3 = 0;
            int readerCount3 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // Example: if DATA_2 comes first, states 0 and 1 pass over it without
                    // consuming it and state 2 reads it. A TimeStamp_Enable that follows then
                    // fails cases 3, 4 and 5 and ends in UnknownNode.
                    switch (state) {
                        case 0:
                            if ((((object)(Reader.LocalName) == (object)this.id12_TimeStamp_Enable) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // All six children go through Read22_TrcFeature, so each may carry
                                // an xsi:type naming one of the two derived types, and a derived
                                // object is stored here.
                                o.@TimeStamp_Enable = this.Read22_TrcFeature(false, true);
                            } 
                            state = 1;
                            break;
                        case 1:
                            if ((((object)(Reader.LocalName) == (object)this.id13_DATA_1) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@DATA_1 = this.Read22_TrcFeature(false, true);
                            } 
                            state = 2;
                            break;
                        case 2:
                            if ((((object)(Reader.LocalName) == (object)this.id14_DATA_2) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@DATA_2 = this.Read22_TrcFeature(false, true);
                            } 
                            state = 3;
                            break;
                        case 3:
                            if ((((object)(Reader.LocalName) == (object)this.id15_DATA_3) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@DATA_3 = this.Read22_TrcFeature(false, true);
                            } 
                            state = 4;
                            break;
                        case 4:
                            if ((((object)(Reader.LocalName) == (object)this.id16_DATA_4) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@DATA_4 = this.Read22_TrcFeature(false, true);
                            } 
                            state = 5;
                            break;
                        case 5:
                            if ((((object)(Reader.LocalName) == (object)this.id17_TimeStamp) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@TimeStamp = this.Read22_TrcFeature(false, true);
                            } 
                            state = 6;
                            break;
                        // From state 6 on, every remaining element, including a repeat of one
                        // already read, is reported and skipped.
                        default:
                            this.UnknownNode(((object)(o)));
                            break;
                    }
                }
                else {
                    this.UnknownNode(((object)(o)));
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations3, ref readerCount3);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a TrcFeature, the leaf type behind most members in this graph. It takes the
        /// attributes Type and Tunable and up to four children in any order, each at most once. If
        /// xsi:type names BusSystemRawDataDisplay or BusSystemManipulation, the whole element is
        /// handed to that reader and its derived object is returned.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.TrcFeature Read22_TrcFeature(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Reached only when an xsi:type is present and is not TrcFeature in the expected
                // namespace. The two derived names are tried before the type is rejected.
                if ((((object)(xsiType.Name) != (object)this.id18_TrcFeature) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    if (((object)(xsiType.Name) == (object)this.id19_BusSystemRawDataDisplay) 
                                && ((object)(xsiType.Namespace) == (object)this.id2_Item)) {
                        // checkType false keeps the derived reader from checking xsi:type again,
                        // since it was already matched here; isNullable is passed through
                        // unchanged.
                        return this.Read27_BusSystemRawDataDisplay(isNullable, false);
                    } 
                    if (((object)(xsiType.Name) == (object)this.id20_BusSystemManipulation) 
                                && ((object)(xsiType.Namespace) == (object)this.id2_Item)) {
                        return this.Read26_BusSystemManipulation(isNullable, false);
                    } 
                    // Any other xsi:type, including a derived name in another namespace, throws.
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.TrcFeature o = new global::torneTec.BusNavigator.BusConfigurationDocument.TrcFeature();
            // Slots 0 to 3 guard the child elements and slots 4 and 5 the attributes. Read26 and
            // Read27 use the same layout and add slot 6.
            bool[] paramsRead = new bool[6];
            while (Reader.MoveToNextAttribute()) {
                // Attributes may come in any order. Well-formed XML cannot repeat an attribute
                // name, so these flags matter less than the element flags below.
                if (((paramsRead[4] == false) 
                            && ((object)(Reader.LocalName) == (object)this.id21_Type) 
                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                    // Type is copied as raw text; no check of its value is made.
                    o.@Type = Reader.Value;
                    paramsRead[4] = true;
                }
                else {
                    if (((paramsRead[5] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id22_Tunable) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        // XmlConvert.ToBoolean accepts true, false, 1 and 0, so Tunable="1" gives
                        // true, while Tunable="yes" throws and ends the whole read.
                        o.@Tunable = System.Xml.XmlConvert.ToBoolean(Reader.Value);
                        paramsRead[5] = true;
                    }
                    else {
                        if (!this.IsXmlnsAttribute(Reader.Name)) {
                            this.UnknownNode(((object)(o)), ":Type, :Tunable");
                        } 
                    } 
                } 
            }
            Reader.MoveToElement();
            // An empty element, for example <Enable Tunable="true"/>, keeps the attribute values
            // already read and skips the child loop.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations4 = 0;
            int readerCount4 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // Children may come in any order, for example VariableName before
                    // TrcFileHierarchy. A second copy of any of them is reported and skipped.
                    if (((paramsRead[0] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id23_TrcFileHierarchy) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        // TrcFileHierarchy, DataType and VariableName are stored as element text;
                        // ReadElementString throws if such an element has child elements.
                        o.@TrcFileHierarchy = Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else {
                        if (((paramsRead[1] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id24_CODING_TYPE) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            // CODING_TYPE is the only structured child. Its COMPU entries are read
                            // by Read21_TrcFeatureCODING_TYPE.
                            o.@CodingType = this.Read21_TrcFeatureCODING_TYPE(false, true);
                            paramsRead[1] = true;
                        }
                        else {
                            if (((paramsRead[2] == false) 
                                        && ((object)(Reader.LocalName) == (object)this.id25_DataType) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@DataType = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else {
                                if (((paramsRead[3] == false) 
                                            && ((object)(Reader.LocalName) == (object)this.id26_VariableName) 
                                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                    o.@VariableName = Reader.ReadElementString();
                                    paramsRead[3] = true;
                                }
                                else {
                                    // The expected list names only the four children, because the
                                    // attributes were handled in the loop above.
                                    this.UnknownNode(((object)(o)), ":TrcFileHierarchy, :CODING_TYPE, :DataType, :VariableName");
                                } 
                            } 
                        } 
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":TrcFileHierarchy, :CODING_TYPE, :DataType, :VariableName");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations4, ref readerCount4);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the CODING_TYPE of a trace feature into two lists: all COMPU_SCALE entries first,
        /// then all COMPU_CONST entries. State 0 keeps appending scales until some other element
        /// appears, and state 1 does the same for constants.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPE Read21_TrcFeatureCODING_TYPE(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Accepts an xsi:type only when its name and namespace both equal id2_Item.
                if ((((object)(xsiType.Name) != (object)this.id2_Item) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPE o = new global::torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPE();
            // Both lists are created before any content is read, so an empty CODING_TYPE yields
            // two empty lists, not nulls.
            if ((o.@CompuScale == null)) {
                o.@CompuScale = new System.Collections.Generic.List<TrcFeatureCODING_TYPECOMPU_SCALE>();
            } 
            System.Collections.Generic.List<TrcFeatureCODING_TYPECOMPU_SCALE> compuScales = o.@CompuScale;
            if ((o.@CompuConst == null)) {
                o.@CompuConst = new System.Collections.Generic.List<TrcFeatureCODING_TYPECOMPU_CONST>();
            } 
            System.Collections.Generic.List<TrcFeatureCODING_TYPECOMPU_CONST> compuConsts = o.@CompuConst;
            // No attributes are defined on CODING_TYPE itself; its limits live on the entries.
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                } 
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            // Unlike most state machines in this file, a matching element here does not advance
            // state, which is what allows repeats.
            int state = 0;
            Reader.MoveToContent();
            int whileIterations5 = 0;
            int readerCount5 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    switch (state) {
                        case 0:
                            // Example: with SCALE, SCALE, CONST, SCALE, both scales are appended
                            // in state 0. The CONST moves state to 1 and is appended there, and
                            // the last SCALE moves state to 2 and is reported, giving two scales
                            // and one constant.
                            if ((((object)(Reader.LocalName) == (object)this.id27_COMPU_SCALE) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                if ((compuScales != null)) {
                                    compuScales.Add(this.Read19_Item(false, true));
                                }
                                else {
                                    Reader.Skip();
                                } 
                            }
                            else {
                                // The element is not consumed here; the next pass examines it
                                // again in state 1.
                                state = 1;
                            } 
                            break;
                        case 1:
                            if ((((object)(Reader.LocalName) == (object)this.id28_COMPU_CONST) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                if ((compuConsts != null)) {
                                    compuConsts.Add(this.Read20_Item(false, true));
                                }
                                else {
                                    Reader.Skip();
                                } 
                            }
                            else {
                                // As in state 0, the element that ends the constants is left for
                                // the default case to report.
                                state = 2;
                            } 
                            break;
                        // From state 2 on, every element is reported and skipped, whatever its
                        // name.
                        default:
                            this.UnknownNode(((object)(o)));
                            break;
                    }
                }
                else {
                    this.UnknownNode(((object)(o)));
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations5, ref readerCount5);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one COMPU_CONST entry of a trace feature entirely from attributes. UpperLimit and
        /// LowerLimit are parsed as Single and VT is copied as text; any content inside the element
        /// is reported.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_CONST Read20_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Accepts an xsi:type only when its name and namespace both equal id2_Item.
                if ((((object)(xsiType.Name) != (object)this.id2_Item) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_CONST o = new global::torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_CONST();
            // One slot per attribute: 0 for UpperLimit, 1 for LowerLimit, 2 for VT.
            bool[] paramsRead = new bool[3];
            while (Reader.MoveToNextAttribute()) {
                if (((paramsRead[0] == false) 
                            && ((object)(Reader.LocalName) == (object)this.id29_UpperLimit) 
                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                    // XmlConvert.ToSingle parses with invariant rules, so "1.5" is accepted but
                    // "1,5" throws; the schema forms INF, -INF and NaN are also accepted.
                    o.@UpperLimit = System.Xml.XmlConvert.ToSingle(Reader.Value);
                    paramsRead[0] = true;
                }
                else {
                    if (((paramsRead[1] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id30_LowerLimit) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        // No check ties LowerLimit to UpperLimit; a reversed pair is stored as
                        // given.
                        o.@LowerLimit = System.Xml.XmlConvert.ToSingle(Reader.Value);
                        paramsRead[1] = true;
                    }
                    else {
                        if (((paramsRead[2] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id31_VT) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            o.@VT = Reader.Value;
                            paramsRead[2] = true;
                        }
                        else {
                            if (!this.IsXmlnsAttribute(Reader.Name)) {
                                this.UnknownNode(((object)(o)), ":UpperLimit, :LowerLimit, :VT");
                            } 
                        } 
                    } 
                } 
            }
            Reader.MoveToElement();
            // The usual form of this entry is an empty element, which returns here with the
            // attributes set.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations6 = 0;
            int readerCount6 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // Any child element or text is reported with an empty expected list, since
                    // this type defines no children.
                    this.UnknownNode(((object)(o)), "");
                }
                else {
                    this.UnknownNode(((object)(o)), "");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations6, ref readerCount6);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one COMPU_SCALE entry of a trace feature from four attributes. The limits and the
        /// Scale factor are Single and Unit is text; any content is reported.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_SCALE Read19_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Accepts an xsi:type only when its name and namespace both equal id2_Item.
                if ((((object)(xsiType.Name) != (object)this.id2_Item) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_SCALE o = new global::torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_SCALE();
            // Slots 0 to 3 follow the order UpperLimit, LowerLimit, Scale, Unit.
            bool[] paramsRead = new bool[4];
            while (Reader.MoveToNextAttribute()) {
                if (((paramsRead[0] == false) 
                            && ((object)(Reader.LocalName) == (object)this.id29_UpperLimit) 
                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                    // The same attribute names are parsed as UInt64 in
                    // Read7_ISignalCOMPU_TYPECOMPU_SCALE, so signal scales accept only whole
                    // numbers.
                    o.@UpperLimit = System.Xml.XmlConvert.ToSingle(Reader.Value);
                    paramsRead[0] = true;
                }
                else {
                    if (((paramsRead[1] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id30_LowerLimit) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        o.@LowerLimit = System.Xml.XmlConvert.ToSingle(Reader.Value);
                        paramsRead[1] = true;
                    }
                    else {
                        if (((paramsRead[2] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id32_Scale) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            // Scale is Single here but Double in the signal COMPU_SCALE reader; no
                            // Offset attribute is read for trace features.
                            o.@Scale = System.Xml.XmlConvert.ToSingle(Reader.Value);
                            paramsRead[2] = true;
                        }
                        else {
                            if (((paramsRead[3] == false) 
                                        && ((object)(Reader.LocalName) == (object)this.id33_Unit) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // Unit is copied as raw text, with surrounding spaces kept.
                                o.@Unit = Reader.Value;
                                paramsRead[3] = true;
                            }
                            else {
                                if (!this.IsXmlnsAttribute(Reader.Name)) {
                                    this.UnknownNode(((object)(o)), ":UpperLimit, :LowerLimit, :Scale, :Unit");
                                } 
                            } 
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
            int whileIterations7 = 0;
            int readerCount7 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // No children are defined, so any element or text inside a scale entry is
                    // reported.
                    this.UnknownNode(((object)(o)), "");
                }
                else {
                    this.UnknownNode(((object)(o)), "");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations7, ref readerCount7);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a BusSystemManipulation, either directly from a Manipulation element in raw data
        /// or through an xsi:type redirect from Read22_TrcFeature. It repeats the TrcFeature layout
        /// and adds a Byte attribute in slot 6.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemManipulation Read26_BusSystemManipulation(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only its own type name is accepted here. Nothing is redirected further, so an
                // xsi:type naming TrcFeature on a Manipulation element throws.
                if ((((object)(xsiType.Name) != (object)this.id20_BusSystemManipulation) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemManipulation o = new global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemManipulation();
            // Seven slots: 0 to 3 for the shared child elements, 4 and 5 for Type and Tunable, and
            // 6 for Byte.
            bool[] paramsRead = new bool[7];
            while (Reader.MoveToNextAttribute()) {
                if (((paramsRead[4] == false) 
                            && ((object)(Reader.LocalName) == (object)this.id21_Type) 
                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                    o.@Type = Reader.Value;
                    paramsRead[4] = true;
                }
                else {
                    if (((paramsRead[5] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id22_Tunable) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        // The same boolean rules as in Read22 apply: only true, false, 1 and 0 are
                        // accepted.
                        o.@Tunable = System.Xml.XmlConvert.ToBoolean(Reader.Value);
                        paramsRead[5] = true;
                    }
                    else {
                        if (((paramsRead[6] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id34_Byte) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            // Byte is copied as text and is not range-checked, unlike the byte
                            // attributes on a controller.
                            o.@Byte = Reader.Value;
                            paramsRead[6] = true;
                        }
                        else {
                            if (!this.IsXmlnsAttribute(Reader.Name)) {
                                // The expected list names the three attributes, including Byte,
                                // which plain TrcFeature lacks.
                                this.UnknownNode(((object)(o)), ":Type, :Tunable, :Byte");
                            } 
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
            int whileIterations8 = 0;
            int readerCount8 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // The child handling matches Read22_TrcFeature, so TrcFileHierarchy,
                    // CODING_TYPE, DataType and VariableName can be in any order here as well.
                    if (((paramsRead[0] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id23_TrcFileHierarchy) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        o.@TrcFileHierarchy = Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else {
                        if (((paramsRead[1] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id24_CODING_TYPE) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            // Each manipulation gets its own CODING_TYPE object; none is shared
                            // with the base feature reader.
                            o.@CodingType = this.Read21_TrcFeatureCODING_TYPE(false, true);
                            paramsRead[1] = true;
                        }
                        else {
                            if (((paramsRead[2] == false) 
                                        && ((object)(Reader.LocalName) == (object)this.id25_DataType) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@DataType = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else {
                                if (((paramsRead[3] == false) 
                                            && ((object)(Reader.LocalName) == (object)this.id26_VariableName) 
                                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                    o.@VariableName = Reader.ReadElementString();
                                    paramsRead[3] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), ":TrcFileHierarchy, :CODING_TYPE, :DataType, :VariableName");
                                } 
                            } 
                        } 
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":TrcFileHierarchy, :CODING_TYPE, :DataType, :VariableName");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations8, ref readerCount8);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a BusSystemRawDataDisplay, reached from a Display element in raw data or through a
        /// TrcFeature xsi:type redirect. The attribute and child handling is the same as in Read26;
        /// only the created type and the accepted xsi:type name differ.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemRawDataDisplay Read27_BusSystemRawDataDisplay(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Its own type name is the only xsi:type accepted, so a Display element typed as a
                // manipulation throws.
                if ((((object)(xsiType.Name) != (object)this.id19_BusSystemRawDataDisplay) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemRawDataDisplay o = new global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemRawDataDisplay();
            // Same slot layout as Read26: 0 to 3 for children, 4 and 5 for Type and Tunable, 6 for
            // Byte.
            bool[] paramsRead = new bool[7];
            while (Reader.MoveToNextAttribute()) {
                if (((paramsRead[4] == false) 
                            && ((object)(Reader.LocalName) == (object)this.id21_Type) 
                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                    o.@Type = Reader.Value;
                    paramsRead[4] = true;
                }
                else {
                    if (((paramsRead[5] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id22_Tunable) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        o.@Tunable = System.Xml.XmlConvert.ToBoolean(Reader.Value);
                        paramsRead[5] = true;
                    }
                    else {
                        if (((paramsRead[6] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id34_Byte) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            // Byte is copied as text, unchecked.
                            o.@Byte = Reader.Value;
                            paramsRead[6] = true;
                        }
                        else {
                            if (!this.IsXmlnsAttribute(Reader.Name)) {
                                this.UnknownNode(((object)(o)), ":Type, :Tunable, :Byte");
                            } 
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
            int whileIterations9 = 0;
            int readerCount9 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // Children are taken in any order, each once; a repeat is reported.
                    if (((paramsRead[0] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id23_TrcFileHierarchy) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        o.@TrcFileHierarchy = Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else {
                        if (((paramsRead[1] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id24_CODING_TYPE) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            // CODING_TYPE goes through the same trace-feature COMPU reader as
                            // Read22 and Read26.
                            o.@CodingType = this.Read21_TrcFeatureCODING_TYPE(false, true);
                            paramsRead[1] = true;
                        }
                        else {
                            if (((paramsRead[2] == false) 
                                        && ((object)(Reader.LocalName) == (object)this.id25_DataType) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@DataType = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else {
                                if (((paramsRead[3] == false) 
                                            && ((object)(Reader.LocalName) == (object)this.id26_VariableName) 
                                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                    o.@VariableName = Reader.ReadElementString();
                                    paramsRead[3] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), ":TrcFileHierarchy, :CODING_TYPE, :DataType, :VariableName");
                                } 
                            } 
                        } 
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":TrcFileHierarchy, :CODING_TYPE, :DataType, :VariableName");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations9, ref readerCount9);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one controller. Ten attributes fill scalar settings, with type conversion where
        /// the member is numeric or boolean. Seven optional child elements, each accepted once in
        /// any order, fill nested structures. Some attribute and child names coincide but fill
        /// different members.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemController Read47_BusSystemController(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the BusSystemController xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id35_BusSystemController) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemController o = new global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemController();
            // Slots 0 to 9 are the attributes in the order tested below; slots 10 to 16 are the
            // child elements.
            bool[] paramsRead = new bool[17];
            while (Reader.MoveToNextAttribute()) {
                if (((paramsRead[0] == false) 
                            && ((object)(Reader.LocalName) == (object)this.id36_BaudRate) 
                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                    // XmlConvert.ToInt32 throws on text that is not an integer, so
                    // BaudRate="19200.0" ends the whole read with an exception from
                    // Read52_torneTec.
                    o.@ControllerBaudRate = System.Xml.XmlConvert.ToInt32(Reader.Value);
                    paramsRead[0] = true;
                }
                else {
                    if (((paramsRead[1] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id37_BoardNumber) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        // BoardNumber must be a whole number that fits in UInt32; a minus sign or
                        // a fraction makes the read throw.
                        o.@BoardNumber = System.Xml.XmlConvert.ToUInt32(Reader.Value);
                        paramsRead[1] = true;
                    }
                    else {
                        if (((paramsRead[2] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id38_BoardType) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            o.@BoardType = Reader.Value;
                            paramsRead[2] = true;
                        }
                        else {
                            if (((paramsRead[3] == false) 
                                        && ((object)(Reader.LocalName) == (object)this.id39_BreakDelimiter) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // XmlConvert.ToByte limits BreakDelimiter to 0–255; a value such
                                // as 256 throws.
                                o.@ControllerBreakDelimiter = System.Xml.XmlConvert.ToByte(Reader.Value);
                                paramsRead[3] = true;
                            }
                            else {
                                if (((paramsRead[4] == false) 
                                            && ((object)(Reader.LocalName) == (object)this.id40_BreakLength) 
                                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                    // BreakLength as an attribute is a byte setting. The element
                                    // of the same name, read later, is a TrcFeature stored
                                    // elsewhere.
                                    o.@ControllerBreakLength = System.Xml.XmlConvert.ToByte(Reader.Value);
                                    paramsRead[4] = true;
                                }
                                else {
                                    if (((paramsRead[5] == false) 
                                                && ((object)(Reader.LocalName) == (object)this.id41_ChannelNumber) 
                                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                        // ChannelNumber shares the 0–255 byte limit.
                                        o.@ChannelNumber = System.Xml.XmlConvert.ToByte(Reader.Value);
                                        paramsRead[5] = true;
                                    }
                                    else {
                                        if (((paramsRead[6] == false) 
                                                    && ((object)(Reader.LocalName) == (object)this.id42_LastCreated) 
                                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                            // LastCreated is copied as text; no date parsing
                                            // happens here.
                                            o.@LastCreated = Reader.Value;
                                            paramsRead[6] = true;
                                        }
                                        else {
                                            if (((paramsRead[7] == false) 
                                                        && ((object)(Reader.LocalName) == (object)this.id43_MasterTermination) 
                                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                                // The attribute form is a plain bool in
                                                // MasterTerminationState. The element form of the
                                                // same name is read later into MasterTermination as
                                                // a TrcFeature.
                                                o.@MasterTerminationState = System.Xml.XmlConvert.ToBoolean(Reader.Value);
                                                paramsRead[7] = true;
                                            }
                                            else {
                                                if (((paramsRead[8] == false) 
                                                            && ((object)(Reader.LocalName) == (object)this.id44_Name) 
                                                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                                    // Name is copied as text. Nothing checks it for
                                                    // uniqueness across controllers.
                                                    o.@Name = Reader.Value;
                                                    paramsRead[8] = true;
                                                }
                                                else {
                                                    if (((paramsRead[9] == false) 
                                                                && ((object)(Reader.LocalName) == (object)this.id45_attuaVFSetting) 
                                                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                                        // The attuaVFSetting attribute is stored, as text,
                                                        // in VisualizationFilter.
                                                        o.@VisualizationFilter = Reader.Value;
                                                        paramsRead[9] = true;
                                                    }
                                                    else {
                                                        if (!this.IsXmlnsAttribute(Reader.Name)) {
                                                            // Namespace declarations pass silently; anything
                                                            // else is reported with the ten accepted attribute
                                                            // names.
                                                            this.UnknownNode(((object)(o)), ":BaudRate, :BoardNumber, :BoardType, :BreakDelimiter, :BreakLength, :ChannelNumber, :LastCreated, :MasterTermination, :Name, :attuaVFSetting");
                                                        } 
                                                    } 
                                                } 
                                            } 
                                        } 
                                    } 
                                } 
                            } 
                        } 
                    } 
                } 
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                // A controller written as an empty element keeps its attributes; its child members
                // stay at their defaults.
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations10 = 0;
            int readerCount10 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // The child tests run in a fixed order, but document order is free; each child
                    // flips its own slot from 10 to 16.
                    if (((paramsRead[10] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id46_VariationSwitch) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        // VariationSwitch is a group of three TrcFeatures read by Read23.
                        o.@VariationSwitch = this.Read23_BusSystemVariationSwitch(false, true);
                        paramsRead[10] = true;
                    }
                    else {
                        if (((paramsRead[11] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id47_Variations) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            // Variations is a container; its repeated Variation children are
                            // appended inside Read45.
                            o.@Variations = this.Read45_BusSystemVariations(false, true);
                            paramsRead[11] = true;
                        }
                        else {
                            if (((paramsRead[12] == false) 
                                        && ((object)(Reader.LocalName) == (object)this.id43_MasterTermination) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // Same local name as the attribute in slot 7, but as an element
                                // node it reaches this branch and its own slot 12.
                                o.@MasterTermination = this.Read22_TrcFeature(false, true);
                                paramsRead[12] = true;
                            }
                            else {
                                if (((paramsRead[13] == false) 
                                            && ((object)(Reader.LocalName) == (object)this.id40_BreakLength) 
                                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                    // Element form of BreakLength; it does not replace
                                    // ControllerBreakLength.
                                    o.@BreakLength = this.Read22_TrcFeature(false, true);
                                    paramsRead[13] = true;
                                }
                                else {
                                    if (((paramsRead[14] == false) 
                                                && ((object)(Reader.LocalName) == (object)this.id39_BreakDelimiter) 
                                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                        // Element form of BreakDelimiter; it does not replace
                                        // ControllerBreakDelimiter.
                                        o.@BreakDelimiter = this.Read22_TrcFeature(false, true);
                                        paramsRead[14] = true;
                                    }
                                    else {
                                        if (((paramsRead[15] == false) 
                                                    && ((object)(Reader.LocalName) == (object)this.id48_Baudrate) 
                                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                            // Matches only the element spelled Baudrate. The
                                            // attribute spelled BaudRate was handled above and
                                            // stays in ControllerBaudRate.
                                            o.@BaudRate = this.Read22_TrcFeature(false, true);
                                            paramsRead[15] = true;
                                        }
                                        else {
                                            if (((paramsRead[16] == false) 
                                                        && ((object)(Reader.LocalName) == (object)this.id11_Monitoring) 
                                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                                // A controller's Monitoring goes through
                                                // Read46_Item, not Read48, so the same element name
                                                // yields a different type here than in the LIN
                                                // details.
                                                o.@Monitoring = this.Read46_Item(false, true);
                                                paramsRead[16] = true;
                                            }
                                            else {
                                                // Also reached by a repeated child, whose slot is
                                                // already set; the first occurrence is kept.
                                                this.UnknownNode(((object)(o)), ":VariationSwitch, :Variations, :MasterTermination, :BreakLength, :BreakDelimiter, :Baudrate, :Monitoring");
                                            } 
                                        } 
                                    } 
                                } 
                            } 
                        } 
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":VariationSwitch, :Variations, :MasterTermination, :BreakLength, :BreakDelimiter, :Baudrate, :Monitoring");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations10, ref readerCount10);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a controller's Monitoring: LINUniqueID and then Enable, in that order, each
        /// optional and each read at most once.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.torneTecBusSystemsLINControllerMonitoring Read46_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Accepts an xsi:type only when its name and namespace both equal id2_Item.
                if ((((object)(xsiType.Name) != (object)this.id2_Item) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.torneTecBusSystemsLINControllerMonitoring o = new global::torneTec.BusNavigator.BusConfigurationDocument.torneTecBusSystemsLINControllerMonitoring();
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                } 
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            // State 0 expects LINUniqueID, state 1 expects Enable, and from state 2 on every
            // element is reported.
            int state = 0;
            Reader.MoveToContent();
            int whileIterations11 = 0;
            int readerCount11 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    switch (state) {
                        case 0:
                            if ((((object)(Reader.LocalName) == (object)this.id49_LINUniqueID) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // CollapseWhitespace removes leading and trailing whitespace, so "
                                // 12 " is stored as "12". The other text members in this class are
                                // stored as read.
                                o.@LINUniqueID = this.CollapseWhitespace(Reader.ReadElementString());
                            } 
                            // Example: if Enable comes first, state 0 rejects it, state 1 reads
                            // it, and a LINUniqueID that follows falls to the default case and is
                            // lost.
                            state = 1;
                            break;
                        case 1:
                            if ((((object)(Reader.LocalName) == (object)this.id50_Enable) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // Enable is a TrcFeature and may name a derived type through
                                // xsi:type.
                                o.@Enable = this.Read22_TrcFeature(false, true);
                            } 
                            state = 2;
                            break;
                        default:
                            this.UnknownNode(((object)(o)));
                            break;
                    }
                }
                else {
                    this.UnknownNode(((object)(o)));
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations11, ref readerCount11);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the Variations container of a controller: a Type attribute and any number of
        /// Variation children, appended in document order.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemVariations Read45_BusSystemVariations(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the BusSystemVariations xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id51_BusSystemVariations) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemVariations o = new global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemVariations();
            // The list is created before any content is read, so an empty Variations element
            // yields an empty list rather than null.
            if ((o.@VariationList == null)) {
                o.@VariationList = new System.Collections.Generic.List<BusSystemVariation>();
            } 
            System.Collections.Generic.List<BusSystemVariation> variations = o.@VariationList;
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                // Type is the only attribute; slot 0 keeps a second one from overwriting it.
                if (((paramsRead[0] == false) 
                            && ((object)(Reader.LocalName) == (object)this.id21_Type) 
                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                    o.@Type = Reader.Value;
                    paramsRead[0] = true;
                }
                else {
                    if (!this.IsXmlnsAttribute(Reader.Name)) {
                        this.UnknownNode(((object)(o)), ":Type");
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
            int whileIterations12 = 0;
            int readerCount12 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)this.id52_Variation) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        if ((variations != null)) {
                            // No guard flag: every Variation element adds a new entry, even when
                            // two carry identical attributes.
                            variations.Add(this.Read44_BusSystemVariation(false, true));
                        }
                        else {
                            Reader.Skip();
                        } 
                    }
                    else {
                        // Any other element, including a Switch that belongs to the variation
                        // switch, is reported here.
                        this.UnknownNode(((object)(o)), ":Variation");
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":Variation");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations12, ref readerCount12);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one variation. Five attributes describe it, and the two optional children
        /// NetworkNodes and CaptureLPDUs may come in either order, each once.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemVariation Read44_BusSystemVariation(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the BusSystemVariation xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id53_BusSystemVariation) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemVariation o = new global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemVariation();
            // Slots 0 to 4 are BusName, Database, ID, LastCreated and TrcFilePath; slots 5 and 6
            // are the two children.
            bool[] paramsRead = new bool[7];
            while (Reader.MoveToNextAttribute()) {
                if (((paramsRead[0] == false) 
                            && ((object)(Reader.LocalName) == (object)this.id54_BusName) 
                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                    // BusName is copied as text. It is not checked against the network node or
                    // database names.
                    o.@BusName = Reader.Value;
                    paramsRead[0] = true;
                }
                else {
                    if (((paramsRead[1] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id55_Database) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        // The attribute named Database is stored in DatabaseName.
                        o.@DatabaseName = Reader.Value;
                        paramsRead[1] = true;
                    }
                    else {
                        if (((paramsRead[2] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id56_ID) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            // ID is an Int32. Text that is not an integer throws, and so does an
                            // integer outside the Int32 range.
                            o.@ID = System.Xml.XmlConvert.ToInt32(Reader.Value);
                            paramsRead[2] = true;
                        }
                        else {
                            if (((paramsRead[3] == false) 
                                        && ((object)(Reader.LocalName) == (object)this.id42_LastCreated) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // LastCreated text goes unparsed into LastCreatedDateTime, so no
                                // date format is enforced.
                                o.@LastCreatedDateTime = Reader.Value;
                                paramsRead[3] = true;
                            }
                            else {
                                if (((paramsRead[4] == false) 
                                            && ((object)(Reader.LocalName) == (object)this.id57_TrcFilePath) 
                                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                    // TrcFilePath is copied as text; no path check is made.
                                    o.@TrcFilePath = Reader.Value;
                                    paramsRead[4] = true;
                                }
                                else {
                                    if (!this.IsXmlnsAttribute(Reader.Name)) {
                                        this.UnknownNode(((object)(o)), ":BusName, :Database, :ID, :LastCreated, :TrcFilePath");
                                    } 
                                } 
                            } 
                        } 
                    } 
                } 
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                // An empty Variation element keeps its attributes, and its two child members stay
                // at their defaults.
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations13 = 0;
            int readerCount13 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((paramsRead[5] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id58_NetworkNodes) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        // NetworkNodes under a variation is read by Read41, unlike the
                        // NetworkNodes under a DS database, which uses Read4.
                        o.@NetworkNodes = this.Read41_BusSystemNetworkNodes(false, true);
                        paramsRead[5] = true;
                    }
                    else {
                        if (((paramsRead[6] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id59_CaptureLPDUs) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            // CaptureLPDUs holds its entries in a list that Read43 fills.
                            o.@CaptureLPDUs = this.Read43_BusSystemCaptureLPDUs(false, true);
                            paramsRead[6] = true;
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":NetworkNodes, :CaptureLPDUs");
                        } 
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":NetworkNodes, :CaptureLPDUs");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations13, ref readerCount13);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a CaptureLPDUs container: a Type attribute and any number of CaptureLPDU children,
        /// appended in document order.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemCaptureLPDUs Read43_BusSystemCaptureLPDUs(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the BusSystemCaptureLPDUs xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id60_BusSystemCaptureLPDUs) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemCaptureLPDUs o = new global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemCaptureLPDUs();
            // The list exists even for an empty container.
            if ((o.@CaptureLPDUList == null)) {
                o.@CaptureLPDUList = new System.Collections.Generic.List<BusSystemCaptureLPDU>();
            } 
            System.Collections.Generic.List<BusSystemCaptureLPDU> captureLPDUs = o.@CaptureLPDUList;
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                // Type is copied as raw text under slot 0.
                if (((paramsRead[0] == false) 
                            && ((object)(Reader.LocalName) == (object)this.id21_Type) 
                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                    o.@Type = Reader.Value;
                    paramsRead[0] = true;
                }
                else {
                    if (!this.IsXmlnsAttribute(Reader.Name)) {
                        this.UnknownNode(((object)(o)), ":Type");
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
            int whileIterations14 = 0;
            int readerCount14 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)this.id61_CaptureLPDU) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        if ((captureLPDUs != null)) {
                            // Each entry is read by Read42; no two entries share objects.
                            captureLPDUs.Add(this.Read42_BusSystemCaptureLPDU(false, true));
                        }
                        else {
                            Reader.Skip();
                        } 
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":CaptureLPDU");
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":CaptureLPDU");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations14, ref readerCount14);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one capture LPDU. It accepts no attributes, and its six optional children
        /// RXStatus, RXTime, LinFrameChecksum, DLC, RawData and ID may come in any order, each
        /// once.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemCaptureLPDU Read42_BusSystemCaptureLPDU(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the BusSystemCaptureLPDU xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id62_BusSystemCaptureLPDU) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemCaptureLPDU o = new global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemCaptureLPDU();
            // One slot per child, in the order tested below.
            bool[] paramsRead = new bool[6];
            while (Reader.MoveToNextAttribute()) {
                // No attributes are defined, so an attribute such as Name on a capture LPDU is
                // handed to UnknownNode instead of stored.
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                } 
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations15 = 0;
            int readerCount15 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((paramsRead[0] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id63_RXStatus) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        // RXStatus, RXTime, LinFrameChecksum and DLC are all TrcFeatures here, and
                        // each may name a derived type.
                        o.@RXStatus = this.Read22_TrcFeature(false, true);
                        paramsRead[0] = true;
                    }
                    else {
                        if (((paramsRead[1] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id64_RXTime) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            o.@RXTime = this.Read22_TrcFeature(false, true);
                            paramsRead[1] = true;
                        }
                        else {
                            if (((paramsRead[2] == false) 
                                        && ((object)(Reader.LocalName) == (object)this.id65_LinFrameChecksum) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@LinFrameChecksum = this.Read22_TrcFeature(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                if (((paramsRead[3] == false) 
                                            && ((object)(Reader.LocalName) == (object)this.id66_DLC) 
                                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                    o.@DLC = this.Read22_TrcFeature(false, true);
                                    paramsRead[3] = true;
                                }
                                else {
                                    if (((paramsRead[4] == false) 
                                                && ((object)(Reader.LocalName) == (object)this.id67_RawData) 
                                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                        // RawData is the only structured child and is read by
                                        // Read28.
                                        o.@RawData = this.Read28_BusSystemRawData(false, true);
                                        paramsRead[4] = true;
                                    }
                                    else {
                                        if (((paramsRead[5] == false) 
                                                    && ((object)(Reader.LocalName) == (object)this.id56_ID) 
                                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                            // ID is a TrcFeature element here, unlike the integer
                                            // ID attributes on TX and RX LPDUs.
                                            o.@ID = this.Read22_TrcFeature(false, true);
                                            paramsRead[5] = true;
                                        }
                                        else {
                                            this.UnknownNode(((object)(o)), ":RXStatus, :RXTime, :LinFrameChecksum, :DLC, :RawData, :ID");
                                        } 
                                    } 
                                } 
                            } 
                        } 
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":RXStatus, :RXTime, :LinFrameChecksum, :DLC, :RawData, :ID");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations15, ref readerCount15);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads BusSystemRawData: one ManipulationSwitch plus any number of Manipulation and
        /// Display children, freely interleaved. Each kind keeps its own document order, but the
        /// order between the two kinds is not recorded.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemRawData Read28_BusSystemRawData(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the BusSystemRawData xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id68_BusSystemRawData) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemRawData o = new global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemRawData();
            // Both lists are created before any content is read, so an empty RawData yields two
            // empty lists.
            if ((o.@Manipulations == null)) {
                o.@Manipulations = new System.Collections.Generic.List<BusSystemManipulation>();
            } 
            System.Collections.Generic.List<BusSystemManipulation> manipulations = o.@Manipulations;
            if ((o.@Displays == null)) {
                o.@Displays = new System.Collections.Generic.List<BusSystemRawDataDisplay>();
            } 
            System.Collections.Generic.List<BusSystemRawDataDisplay> displays = o.@Displays;
            // ManipulationSwitch is the single-valued child and is guarded by slot 0.
            bool[] paramsRead = new bool[3];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                } 
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations16 = 0;
            int readerCount16 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((paramsRead[0] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id69_ManipulationSwitch) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        // ManipulationSwitch goes through Read22, so an xsi:type can turn it into
                        // a derived object.
                        o.@ManipulationSwitch = this.Read22_TrcFeature(false, true);
                        paramsRead[0] = true;
                    }
                    else {
                        if ((((object)(Reader.LocalName) == (object)this.id70_Manipulation) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            if ((manipulations != null)) {
                                // Manipulation elements are read directly by Read26 with checkType
                                // true, so an xsi:type other than BusSystemManipulation throws
                                // here instead of being redirected as in Read22.
                                manipulations.Add(this.Read26_BusSystemManipulation(false, true));
                            }
                            else {
                                Reader.Skip();
                            } 
                        }
                        else {
                            if ((((object)(Reader.LocalName) == (object)this.id71_Display) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                if ((displays != null)) {
                                    // Display elements likewise accept only their own xsi:type
                                    // name.
                                    displays.Add(this.Read27_BusSystemRawDataDisplay(false, true));
                                }
                                else {
                                    Reader.Skip();
                                } 
                            }
                            else {
                                // A second ManipulationSwitch also ends here, since slot 0 is
                                // already set.
                                this.UnknownNode(((object)(o)), ":ManipulationSwitch, :Manipulation, :Display");
                            } 
                        } 
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":ManipulationSwitch, :Manipulation, :Display");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations16, ref readerCount16);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the NetworkNodes of a variation: a Type attribute and any number of NetworkNode
        /// children, appended in document order.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemNetworkNodes Read41_BusSystemNetworkNodes(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the BusSystemNetworkNodes xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id72_BusSystemNetworkNodes) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemNetworkNodes o = new global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemNetworkNodes();
            // The list is created up front, so an empty NetworkNodes element yields an empty list.
            if ((o.@NetworkNodeList == null)) {
                o.@NetworkNodeList = new System.Collections.Generic.List<BusSystemNetworkNode>();
            } 
            System.Collections.Generic.List<BusSystemNetworkNode> networkNodes = o.@NetworkNodeList;
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (((paramsRead[0] == false) 
                            && ((object)(Reader.LocalName) == (object)this.id21_Type) 
                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                    // Type is copied as raw text under slot 0.
                    o.@Type = Reader.Value;
                    paramsRead[0] = true;
                }
                else {
                    if (!this.IsXmlnsAttribute(Reader.Name)) {
                        this.UnknownNode(((object)(o)), ":Type");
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
            int whileIterations17 = 0;
            int readerCount17 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)this.id73_NetworkNode) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        if ((networkNodes != null)) {
                            // Each node is read by Read40. Duplicate names are not detected.
                            networkNodes.Add(this.Read40_BusSystemNetworkNode(false, true));
                        }
                        else {
                            Reader.Skip();
                        } 
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":NetworkNode");
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":NetworkNode");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations17, ref readerCount17);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one network node of a variation. Name and isMaster are attributes, and eight
        /// optional children may come in any order, each once.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemNetworkNode Read40_BusSystemNetworkNode(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the BusSystemNetworkNode xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id74_BusSystemNetworkNode) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemNetworkNode o = new global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemNetworkNode();
            // Slots 0 and 1 hold the attributes, and slots 2 to 9 the children, in test order.
            bool[] paramsRead = new bool[10];
            while (Reader.MoveToNextAttribute()) {
                if (((paramsRead[0] == false) 
                            && ((object)(Reader.LocalName) == (object)this.id44_Name) 
                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                    o.@Name = Reader.Value;
                    paramsRead[0] = true;
                }
                else {
                    if (((paramsRead[1] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id75_isMaster) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        // isMaster follows the XmlConvert.ToBoolean rules, so "1" is true and
                        // "True" is accepted; "yes" throws. Nothing here limits how many nodes are
                        // marked master.
                        o.@IsMaster = System.Xml.XmlConvert.ToBoolean(Reader.Value);
                        paramsRead[1] = true;
                    }
                    else {
                        if (!this.IsXmlnsAttribute(Reader.Name)) {
                            this.UnknownNode(((object)(o)), ":Name, :isMaster");
                        } 
                    } 
                } 
            }
            Reader.MoveToElement();
            // An empty NetworkNode keeps its Name and IsMaster values; its children stay at their
            // defaults.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations18 = 0;
            int readerCount18 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((paramsRead[2] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id50_Enable) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        // Enable, GoToSleep, SendWakeup, SleepReceived, WakeupReceived and
                        // CurrentNAD are TrcFeatures read through Read22.
                        o.@Enable = this.Read22_TrcFeature(false, true);
                        paramsRead[2] = true;
                    }
                    else {
                        if (((paramsRead[3] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id76_GoToSleep) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            o.@GoToSleep = this.Read22_TrcFeature(false, true);
                            paramsRead[3] = true;
                        }
                        else {
                            if (((paramsRead[4] == false) 
                                        && ((object)(Reader.LocalName) == (object)this.id77_SendWakeup) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@SendWakeup = this.Read22_TrcFeature(false, true);
                                paramsRead[4] = true;
                            }
                            else {
                                if (((paramsRead[5] == false) 
                                            && ((object)(Reader.LocalName) == (object)this.id78_SleepReceived) 
                                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                    o.@SleepReceived = this.Read22_TrcFeature(false, true);
                                    paramsRead[5] = true;
                                }
                                else {
                                    if (((paramsRead[6] == false) 
                                                && ((object)(Reader.LocalName) == (object)this.id79_WakeupReceived) 
                                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                        o.@WakeupReceived = this.Read22_TrcFeature(false, true);
                                        paramsRead[6] = true;
                                    }
                                    else {
                                        if (((paramsRead[7] == false) 
                                                    && ((object)(Reader.LocalName) == (object)this.id80_LPDUs) 
                                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                            // LPDUs here is read by Read38 and splits into RX and
                                            // TX lists; the LPDUs element under a DS database uses
                                            // Read15 instead.
                                            o.@LPDUs = this.Read38_BusSystemNetworkNodeLPDUs(false, true);
                                            paramsRead[7] = true;
                                        }
                                        else {
                                            if (((paramsRead[8] == false) 
                                                        && ((object)(Reader.LocalName) == (object)this.id81_Schedule) 
                                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                                // Schedule holds two TrcFeatures, read by Read39.
                                                o.@Schedule = this.Read39_BusSystemNetworkNodeSchedule(false, true);
                                                paramsRead[8] = true;
                                            }
                                            else {
                                                if (((paramsRead[9] == false) 
                                                            && ((object)(Reader.LocalName) == (object)this.id82_CurrentNAD) 
                                                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                                    o.@CurrentNAD = this.Read22_TrcFeature(false, true);
                                                    paramsRead[9] = true;
                                                }
                                                else {
                                                    this.UnknownNode(((object)(o)), ":Enable, :GoToSleep, :SendWakeup, :SleepReceived, :WakeupReceived, :LPDUs, :Schedule, :CurrentNAD");
                                                } 
                                            } 
                                        } 
                                    } 
                                } 
                            } 
                        } 
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":Enable, :GoToSleep, :SendWakeup, :SleepReceived, :WakeupReceived, :LPDUs, :Schedule, :CurrentNAD");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations18, ref readerCount18);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a node's Schedule: the TrcFeature children Source and Status, in either order,
        /// each once. No attributes are accepted.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemNetworkNodeSchedule Read39_BusSystemNetworkNodeSchedule(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the BusSystemNetworkNodeSchedule xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id83_BusSystemNetworkNodeSchedule) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemNetworkNodeSchedule o = new global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemNetworkNodeSchedule();
            // Slot 0 guards Source and slot 1 guards Status.
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                } 
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations19 = 0;
            int readerCount19 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((paramsRead[0] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id84_Source) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        o.@Source = this.Read22_TrcFeature(false, true);
                        paramsRead[0] = true;
                    }
                    else {
                        if (((paramsRead[1] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id85_Status) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            o.@Status = this.Read22_TrcFeature(false, true);
                            paramsRead[1] = true;
                        }
                        else {
                            // Also reached by a repeated Source or Status element, which is
                            // reported; the first occurrence is kept.
                            this.UnknownNode(((object)(o)), ":Source, :Status");
                        } 
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":Source, :Status");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations19, ref readerCount19);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a node's LPDUs. RXLPDU and TXLPDU children may alternate freely; each is appended
        /// to its own list, so the relative order between receive and transmit entries is not kept.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemNetworkNodeLPDUs Read38_BusSystemNetworkNodeLPDUs(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the BusSystemNetworkNodeLPDUs xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id86_BusSystemNetworkNodeLPDUs) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemNetworkNodeLPDUs o = new global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemNetworkNodeLPDUs();
            // Both lists are created up front, so an empty LPDUs element yields two empty lists.
            if ((o.@RXLPDUs == null)) {
                o.@RXLPDUs = new System.Collections.Generic.List<BusSystemRXLPDU>();
            } 
            System.Collections.Generic.List<BusSystemRXLPDU> rxLPDUs = o.@RXLPDUs;
            if ((o.@TXLPDUs == null)) {
                o.@TXLPDUs = new System.Collections.Generic.List<BusSystemTXLPDU>();
            } 
            System.Collections.Generic.List<BusSystemTXLPDU> txLPDUs = o.@TXLPDUs;
            bool[] paramsRead = new bool[3];
            while (Reader.MoveToNextAttribute()) {
                if (((paramsRead[0] == false) 
                            && ((object)(Reader.LocalName) == (object)this.id21_Type) 
                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                    // Type is copied as raw text under slot 0.
                    o.@Type = Reader.Value;
                    paramsRead[0] = true;
                }
                else {
                    if (!this.IsXmlnsAttribute(Reader.Name)) {
                        this.UnknownNode(((object)(o)), ":Type");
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
            int whileIterations20 = 0;
            int readerCount20 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)this.id87_RXLPDU) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        if ((rxLPDUs != null)) {
                            // Example: with RXLPDU A, TXLPDU B and RXLPDU C in that order, RXLPDUs
                            // becomes [A, C] and TXLPDUs becomes [B].
                            rxLPDUs.Add(this.Read32_BusSystemRXLPDU(false, true));
                        }
                        else {
                            Reader.Skip();
                        } 
                    }
                    else {
                        if ((((object)(Reader.LocalName) == (object)this.id88_TXLPDU) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            if ((txLPDUs != null)) {
                                txLPDUs.Add(this.Read37_BusSystemTXLPDU(false, true));
                            }
                            else {
                                Reader.Skip();
                            } 
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":RXLPDU, :TXLPDU");
                        } 
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":RXLPDU, :TXLPDU");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations20, ref readerCount20);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a transmit LPDU. Five attributes identify the frame, and eleven optional children
        /// in any order, each once, configure it. The DLC attribute becomes the Int32 DataLength,
        /// and FrameType is mapped through Read24_FrameType. ISignals is parsed only when delayed
        /// is false.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemTXLPDU Read37_BusSystemTXLPDU(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the BusSystemTXLPDU xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id89_BusSystemTXLPDU) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemTXLPDU o = new global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemTXLPDU();
            // Slots 0 to 4 are the attributes ChecksumType, DLC, FrameType, ID and Name; slots 5
            // to 15 are the children.
            bool[] paramsRead = new bool[16];
            while (Reader.MoveToNextAttribute()) {
                if (((paramsRead[0] == false) 
                            && ((object)(Reader.LocalName) == (object)this.id90_ChecksumType) 
                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                    // ChecksumType is copied as text; no list of allowed values is checked.
                    o.@ChecksumType = Reader.Value;
                    paramsRead[0] = true;
                }
                else {
                    if (((paramsRead[1] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id66_DLC) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        // The DLC attribute is stored in DataLength as an Int32. This reader has
                        // no DLC child element; DLC values come through StaticDLC and DynamicDLC.
                        o.@DataLength = System.Xml.XmlConvert.ToInt32(Reader.Value);
                        paramsRead[1] = true;
                    }
                    else {
                        if (((paramsRead[2] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id91_FrameType) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            // Read24_FrameType throws for any text other than its two exact
                            // constants, so the whole read fails on an unknown frame type.
                            o.@FrameType = this.Read24_FrameType(Reader.Value);
                            paramsRead[2] = true;
                        }
                        else {
                            if (((paramsRead[3] == false) 
                                        && ((object)(Reader.LocalName) == (object)this.id56_ID) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // ID is an Int32 and is not range-checked beyond that type.
                                o.@ID = System.Xml.XmlConvert.ToInt32(Reader.Value);
                                paramsRead[3] = true;
                            }
                            else {
                                if (((paramsRead[4] == false) 
                                            && ((object)(Reader.LocalName) == (object)this.id44_Name) 
                                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                    o.@Name = Reader.Value;
                                    paramsRead[4] = true;
                                }
                                else {
                                    if (!this.IsXmlnsAttribute(Reader.Name)) {
                                        this.UnknownNode(((object)(o)), ":ChecksumType, :DLC, :FrameType, :ID, :Name");
                                    } 
                                } 
                            } 
                        } 
                    } 
                } 
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                // An empty TXLPDU keeps its attributes; all eleven configuration members stay at
                // their defaults.
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations21 = 0;
            int readerCount21 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((paramsRead[5] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id92_StaticDLC) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        // StaticDLC is a single TrcFeature, while DynamicDLC has its own reader
                        // with Countdown and Value.
                        o.@StaticDLC = this.Read22_TrcFeature(false, true);
                        paramsRead[5] = true;
                    }
                    else {
                        if (((paramsRead[6] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id93_DynamicDLC) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            o.@DynamicDLC = this.Read33_BusSystemDynamicDLC(false, true);
                            paramsRead[6] = true;
                        }
                        else {
                            if (((paramsRead[7] == false) 
                                        && ((object)(Reader.LocalName) == (object)this.id94_UserChecksum) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // UserChecksum and CustomCode are small containers of TrcFeatures,
                                // read by Read34 and Read35.
                                o.@UserChecksum = this.Read34_BusSystemUserChecksum(false, true);
                                paramsRead[7] = true;
                            }
                            else {
                                if (((paramsRead[8] == false) 
                                            && ((object)(Reader.LocalName) == (object)this.id95_DynamicLinFrameChecksum) 
                                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                    o.@DynamicLinFrameChecksum = this.Read22_TrcFeature(false, true);
                                    paramsRead[8] = true;
                                }
                                else {
                                    if (((paramsRead[9] == false) 
                                                && ((object)(Reader.LocalName) == (object)this.id50_Enable) 
                                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                        o.@Enable = this.Read22_TrcFeature(false, true);
                                        paramsRead[9] = true;
                                    }
                                    else {
                                        if (((paramsRead[10] == false) 
                                                    && ((object)(Reader.LocalName) == (object)this.id96_Timeout) 
                                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                            o.@Timeout = this.Read22_TrcFeature(false, true);
                                            paramsRead[10] = true;
                                        }
                                        else {
                                            if (((paramsRead[11] == false) 
                                                        && ((object)(Reader.LocalName) == (object)this.id97_CustomCode) 
                                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                                o.@CustomCode = this.Read35_BusSystemCustomCode(false, true);
                                                paramsRead[11] = true;
                                            }
                                            else {
                                                if (((paramsRead[12] == false) 
                                                            && ((object)(Reader.LocalName) == (object)this.id98_Trigger) 
                                                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                                    // Trigger holds a list of TrcFeatures, one per
                                                    // TriggerEvent child.
                                                    o.@Trigger = this.Read36_BusSystemTrigger(false, true);
                                                    paramsRead[12] = true;
                                                }
                                                else {
                                                    if (((paramsRead[13] == false) 
                                                                && ((object)(Reader.LocalName) == (object)this.id67_RawData) 
                                                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                                        // RawData is parsed by Read28, the reader also used
                                                        // for RX and capture LPDUs.
                                                        o.@RawData = this.Read28_BusSystemRawData(false, true);
                                                        paramsRead[13] = true;
                                                    }
                                                    else {
                                                        if (((paramsRead[14] == false) 
                                                                    && ((object)(Reader.LocalName) == (object)this.id99_ISignals) 
                                                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                                            // In delayed mode the ISignals element is not read
                                                            // here; a bare BusSystemISignals is stored with the
                                                            // reader's line number and position. The reader does
                                                            // not move, so on the next pass slot 14 is already
                                                            // set and the same element falls through to
                                                            // UnknownNode, which consumes it.
                                                            if (this.delayed) {
                                                                o.@Signals = new BusSystemISignals();
                                                                // When Reader does not implement IXmlLineInfo, the
                                                                // placeholder keeps its default line number and
                                                                // position.
                                                                System.Xml.IXmlLineInfo isLine = Reader as System.Xml.IXmlLineInfo;
                                                                if ((isLine != null)) {
                                                                    o.@Signals.@LineNumber = isLine.LineNumber;
                                                                    o.@Signals.@LinePosition = isLine.LinePosition;
                                                                }
                                                            }
                                                            else {
                                                                // Otherwise the full signal list is read in place.
                                                                o.@Signals = this.Read31_BusSystemISignals(false, true);
                                                            } 
                                                            // The slot is set in both modes, so a second
                                                            // ISignals element is always reported rather than
                                                            // read.
                                                            paramsRead[14] = true;
                                                        }
                                                        else {
                                                            if (((paramsRead[15] == false) 
                                                                        && ((object)(Reader.LocalName) == (object)this.id100_CurrentID) 
                                                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                                                // CurrentID is the last child slot, 15.
                                                                o.@CurrentID = this.Read22_TrcFeature(false, true);
                                                                paramsRead[15] = true;
                                                            }
                                                            else {
                                                                this.UnknownNode(((object)(o)), ":StaticDLC, :DynamicDLC, :UserChecksum, :DynamicLinFrameChecksum, :Enable, :Timeout, :CustomCode, :Trigger, :RawData, :ISignals, :CurrentID");
                                                            } 
                                                        } 
                                                    } 
                                                } 
                                            } 
                                        } 
                                    } 
                                } 
                            } 
                        } 
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":StaticDLC, :DynamicDLC, :UserChecksum, :DynamicLinFrameChecksum, :Enable, :Timeout, :CustomCode, :Trigger, :RawData, :ISignals, :CurrentID");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations21, ref readerCount21);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads an ISignals container of a TX or RX LPDU: a Type attribute and any number of
        /// ISignal children, appended in document order.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignals Read31_BusSystemISignals(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the BusSystemISignals xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id101_BusSystemISignals) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignals o = new global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignals();
            // The list is created up front, so an empty ISignals element yields an empty list
            // rather than null.
            if ((o.@Signals == null)) {
                o.@Signals = new System.Collections.Generic.List<BusSystemISignal>();
            } 
            System.Collections.Generic.List<BusSystemISignal> signals = o.@Signals;
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (((paramsRead[0] == false) 
                            && ((object)(Reader.LocalName) == (object)this.id21_Type) 
                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                    // Type is copied as raw text under slot 0.
                    o.@Type = Reader.Value;
                    paramsRead[0] = true;
                }
                else {
                    if (!this.IsXmlnsAttribute(Reader.Name)) {
                        this.UnknownNode(((object)(o)), ":Type");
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
            int whileIterations22 = 0;
            int readerCount22 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)this.id102_ISignal) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        if ((signals != null)) {
                            // Each signal is read by Read30. Signal names are not checked for
                            // duplicates.
                            signals.Add(this.Read30_BusSystemISignal(false, true));
                        }
                        else {
                            Reader.Skip();
                        } 
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":ISignal");
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":ISignal");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations22, ref readerCount22);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one ISignal of a TX or RX LPDU. Name is the only attribute, and the four optional
        /// children Value, Constant, ManipulationSwitch and DynamicSignal may come in any order,
        /// each once.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignal Read30_BusSystemISignal(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the BusSystemISignal xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id103_BusSystemISignal) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignal o = new global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignal();
            // Slot 0 guards Name and slots 1 to 4 the children.
            bool[] paramsRead = new bool[5];
            while (Reader.MoveToNextAttribute()) {
                if (((paramsRead[0] == false) 
                            && ((object)(Reader.LocalName) == (object)this.id44_Name) 
                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                    // Name is copied as text; it is not matched against the signals of the DS
                    // database.
                    o.@Name = Reader.Value;
                    paramsRead[0] = true;
                }
                else {
                    if (!this.IsXmlnsAttribute(Reader.Name)) {
                        this.UnknownNode(((object)(o)), ":Name");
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
            int whileIterations23 = 0;
            int readerCount23 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((paramsRead[1] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id104_Value) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        // Value, Constant and ManipulationSwitch are TrcFeatures, and each may be
                        // redirected to a derived type.
                        o.@Value = this.Read22_TrcFeature(false, true);
                        paramsRead[1] = true;
                    }
                    else {
                        if (((paramsRead[2] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id105_Constant) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            o.@Constant = this.Read22_TrcFeature(false, true);
                            paramsRead[2] = true;
                        }
                        else {
                            if (((paramsRead[3] == false) 
                                        && ((object)(Reader.LocalName) == (object)this.id69_ManipulationSwitch) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@ManipulationSwitch = this.Read22_TrcFeature(false, true);
                                paramsRead[3] = true;
                            }
                            else {
                                if (((paramsRead[4] == false) 
                                            && ((object)(Reader.LocalName) == (object)this.id106_DynamicSignal) 
                                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                    // DynamicSignal is the only structured child and is read by
                                    // Read29.
                                    o.@DynamicSignal = this.Read29_BusSystemISignalDynamicSignal(false, true);
                                    paramsRead[4] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), ":Value, :Constant, :ManipulationSwitch, :DynamicSignal");
                                } 
                            } 
                        } 
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":Value, :Constant, :ManipulationSwitch, :DynamicSignal");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations23, ref readerCount23);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a signal's DynamicSignal: the TrcFeatures Countdown and Value, in either order,
        /// each once. It has the same shape as Read33_BusSystemDynamicDLC but a different result
        /// type.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignalDynamicSignal Read29_BusSystemISignalDynamicSignal(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the BusSystemISignalDynamicSignal xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id107_BusSystemISignalDynamicSignal) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignalDynamicSignal o = new global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignalDynamicSignal();
            // Slot 0 guards Countdown and slot 1 guards Value.
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                } 
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations24 = 0;
            int readerCount24 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((paramsRead[0] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id108_Countdown) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        o.@Countdown = this.Read22_TrcFeature(false, true);
                        paramsRead[0] = true;
                    }
                    else {
                        if (((paramsRead[1] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id104_Value) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            o.@Value = this.Read22_TrcFeature(false, true);
                            paramsRead[1] = true;
                        }
                        else {
                            // A repeated Countdown or Value is reported, and the first occurrence
                            // is kept.
                            this.UnknownNode(((object)(o)), ":Countdown, :Value");
                        } 
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":Countdown, :Value");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations24, ref readerCount24);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a TX LPDU's Trigger as a list of TrcFeature entries, one per TriggerEvent child,
        /// in document order. No attributes are accepted.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemTrigger Read36_BusSystemTrigger(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the BusSystemTrigger xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id109_BusSystemTrigger) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemTrigger o = new global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemTrigger();
            // The list exists even for an empty Trigger element.
            if ((o.@TriggerEvent == null)) {
                o.@TriggerEvent = new System.Collections.Generic.List<TrcFeature>();
            } 
            System.Collections.Generic.List<TrcFeature> triggerEvents = o.@TriggerEvent;
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                } 
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations25 = 0;
            int readerCount25 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)this.id110_TriggerEvent) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        if ((triggerEvents != null)) {
                            // Each entry goes through Read22, so one list can mix plain TrcFeature
                            // objects with either derived type when elements carry xsi:type.
                            triggerEvents.Add(this.Read22_TrcFeature(false, true));
                        }
                        else {
                            Reader.Skip();
                        } 
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":TriggerEvent");
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":TriggerEvent");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations25, ref readerCount25);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a TX LPDU's CustomCode: the TrcFeatures PreCRC and PostCRC, in either order, each
        /// once. No attributes are accepted.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemCustomCode Read35_BusSystemCustomCode(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the BusSystemCustomCode xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id111_BusSystemCustomCode) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemCustomCode o = new global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemCustomCode();
            // Slot 0 guards PreCRC and slot 1 guards PostCRC.
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                } 
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations26 = 0;
            int readerCount26 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((paramsRead[0] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id112_PreCRC) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        o.@PreCRC = this.Read22_TrcFeature(false, true);
                        paramsRead[0] = true;
                    }
                    else {
                        if (((paramsRead[1] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id113_PostCRC) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            o.@PostCRC = this.Read22_TrcFeature(false, true);
                            paramsRead[1] = true;
                        }
                        else {
                            // A third child, or a repeat of either one, is reported and skipped.
                            this.UnknownNode(((object)(o)), ":PreCRC, :PostCRC");
                        } 
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":PreCRC, :PostCRC");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations26, ref readerCount26);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a TX LPDU's UserChecksum: four optional TrcFeature children, Enable, Algorithm,
        /// DynamicCountdown and DynamicAlgorithm, in any order, each once.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemUserChecksum Read34_BusSystemUserChecksum(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the BusSystemUserChecksum xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id114_BusSystemUserChecksum) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemUserChecksum o = new global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemUserChecksum();
            // One slot per child, in the order tested below.
            bool[] paramsRead = new bool[4];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                } 
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations27 = 0;
            int readerCount27 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((paramsRead[0] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id50_Enable) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        o.@Enable = this.Read22_TrcFeature(false, true);
                        paramsRead[0] = true;
                    }
                    else {
                        if (((paramsRead[1] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id115_Algorithm) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            o.@Algorithm = this.Read22_TrcFeature(false, true);
                            paramsRead[1] = true;
                        }
                        else {
                            if (((paramsRead[2] == false) 
                                        && ((object)(Reader.LocalName) == (object)this.id116_DynamicCountdown) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@DynamicCountdown = this.Read22_TrcFeature(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                if (((paramsRead[3] == false) 
                                            && ((object)(Reader.LocalName) == (object)this.id117_DynamicAlgorithm) 
                                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                    o.@DynamicAlgorithm = this.Read22_TrcFeature(false, true);
                                    paramsRead[3] = true;
                                }
                                else {
                                    // Any other child, or a repeat, is reported with the four
                                    // accepted names.
                                    this.UnknownNode(((object)(o)), ":Enable, :Algorithm, :DynamicCountdown, :DynamicAlgorithm");
                                } 
                            } 
                        } 
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":Enable, :Algorithm, :DynamicCountdown, :DynamicAlgorithm");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations27, ref readerCount27);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a TX LPDU's DynamicDLC: the TrcFeatures Countdown and Value, in either order, each
        /// once. It has the same shape as the dynamic-signal reader, with its own result type.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemDynamicDLC Read33_BusSystemDynamicDLC(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the BusSystemDynamicDLC xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id118_BusSystemDynamicDLC) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemDynamicDLC o = new global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemDynamicDLC();
            // Slot 0 guards Countdown and slot 1 guards Value.
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                } 
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations28 = 0;
            int readerCount28 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((paramsRead[0] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id108_Countdown) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        o.@Countdown = this.Read22_TrcFeature(false, true);
                        paramsRead[0] = true;
                    }
                    else {
                        if (((paramsRead[1] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id104_Value) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            o.@Value = this.Read22_TrcFeature(false, true);
                            paramsRead[1] = true;
                        }
                        else {
                            // A repeated child is reported, and the first occurrence is kept.
                            this.UnknownNode(((object)(o)), ":Countdown, :Value");
                        } 
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":Countdown, :Value");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations28, ref readerCount28);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Maps FrameType attribute text to the enum by exact, case-sensitive match. For example,
        /// "EVENTTRIGGERED" maps to EVENTTRIGGERED, while "EventTriggered" or " UNCONDITIONAL" with
        /// a leading space reaches the default branch and throws.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.FrameType Read24_FrameType(string s) {
            switch (s) {
                case "UNCONDITIONAL":
                    return global::torneTec.BusNavigator.BusConfigurationDocument.FrameType.UNCONDITIONAL;
                case "EVENTTRIGGERED":
                    return global::torneTec.BusNavigator.BusConfigurationDocument.FrameType.EVENTTRIGGERED;
                default:
                    // CreateUnknownConstantException builds an exception naming the text and the
                    // enum type, and the throw ends the whole read.
                    throw this.CreateUnknownConstantException(s, typeof(global::torneTec.BusNavigator.BusConfigurationDocument.FrameType));
            }
        }
        
        /// <summary>
        /// Reads a receive LPDU. It has the same five attributes as the TX reader and ten optional
        /// children in any order, each once. DLC occurs both as an Int32 attribute (DataLength,
        /// slot 1) and as a TrcFeature child (DLC, slot 9). ISignals is parsed only when delayed is
        /// false.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemRXLPDU Read32_BusSystemRXLPDU(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the BusSystemRXLPDU xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id119_BusSystemRXLPDU) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemRXLPDU o = new global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemRXLPDU();
            // Slots 0 to 4 are the attributes, and slots 5 to 14 the children.
            bool[] paramsRead = new bool[15];
            while (Reader.MoveToNextAttribute()) {
                if (((paramsRead[0] == false) 
                            && ((object)(Reader.LocalName) == (object)this.id90_ChecksumType) 
                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                    o.@ChecksumType = Reader.Value;
                    paramsRead[0] = true;
                }
                else {
                    if (((paramsRead[1] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id66_DLC) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        // The DLC attribute here is an Int32 setting and is independent of the DLC
                        // child element read below.
                        o.@DataLength = System.Xml.XmlConvert.ToInt32(Reader.Value);
                        paramsRead[1] = true;
                    }
                    else {
                        if (((paramsRead[2] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id91_FrameType) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            // As on TX LPDUs, FrameType text outside the two constants makes the
                            // read throw.
                            o.@FrameType = this.Read24_FrameType(Reader.Value);
                            paramsRead[2] = true;
                        }
                        else {
                            if (((paramsRead[3] == false) 
                                        && ((object)(Reader.LocalName) == (object)this.id56_ID) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // ID is an Int32 attribute here, while capture LPDUs use a
                                // TrcFeature ID element.
                                o.@ID = System.Xml.XmlConvert.ToInt32(Reader.Value);
                                paramsRead[3] = true;
                            }
                            else {
                                if (((paramsRead[4] == false) 
                                            && ((object)(Reader.LocalName) == (object)this.id44_Name) 
                                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                    o.@Name = Reader.Value;
                                    paramsRead[4] = true;
                                }
                                else {
                                    if (!this.IsXmlnsAttribute(Reader.Name)) {
                                        this.UnknownNode(((object)(o)), ":ChecksumType, :DLC, :FrameType, :ID, :Name");
                                    } 
                                } 
                            } 
                        } 
                    } 
                } 
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                // An empty RXLPDU keeps its attributes; its monitoring members stay at their
                // defaults.
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations29 = 0;
            int readerCount29 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((paramsRead[5] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id63_RXStatus) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        // RXStatus, RXTime and RXDeltaTime are TrcFeatures; only RX LPDUs have
                        // RXDeltaTime.
                        o.@RXStatus = this.Read22_TrcFeature(false, true);
                        paramsRead[5] = true;
                    }
                    else {
                        if (((paramsRead[6] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id64_RXTime) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            o.@RXTime = this.Read22_TrcFeature(false, true);
                            paramsRead[6] = true;
                        }
                        else {
                            if (((paramsRead[7] == false) 
                                        && ((object)(Reader.LocalName) == (object)this.id120_RXDeltaTime) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@RXDeltaTime = this.Read22_TrcFeature(false, true);
                                paramsRead[7] = true;
                            }
                            else {
                                if (((paramsRead[8] == false) 
                                            && ((object)(Reader.LocalName) == (object)this.id65_LinFrameChecksum) 
                                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                    o.@LinFrameChecksum = this.Read22_TrcFeature(false, true);
                                    paramsRead[8] = true;
                                }
                                else {
                                    if (((paramsRead[9] == false) 
                                                && ((object)(Reader.LocalName) == (object)this.id66_DLC) 
                                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                        // The DLC child element is a TrcFeature stored in DLC,
                                        // separate from DataLength.
                                        o.@DLC = this.Read22_TrcFeature(false, true);
                                        paramsRead[9] = true;
                                    }
                                    else {
                                        if (((paramsRead[10] == false) 
                                                    && ((object)(Reader.LocalName) == (object)this.id121_DLC_Setpoint) 
                                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                            // The element named DLC_Setpoint is stored in
                                            // DLCSetPoint.
                                            o.@DLCSetPoint = this.Read22_TrcFeature(false, true);
                                            paramsRead[10] = true;
                                        }
                                        else {
                                            if (((paramsRead[11] == false) 
                                                        && ((object)(Reader.LocalName) == (object)this.id122_Error) 
                                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                                // Error is a TrcFeature, and only RX LPDUs have it.
                                                o.@Error = this.Read22_TrcFeature(false, true);
                                                paramsRead[11] = true;
                                            }
                                            else {
                                                if (((paramsRead[12] == false) 
                                                            && ((object)(Reader.LocalName) == (object)this.id67_RawData) 
                                                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                                    o.@RawData = this.Read28_BusSystemRawData(false, true);
                                                    paramsRead[12] = true;
                                                }
                                                else {
                                                    if (((paramsRead[13] == false) 
                                                                && ((object)(Reader.LocalName) == (object)this.id99_ISignals) 
                                                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                                        // As in the TX reader, delayed mode leaves a
                                                        // placeholder BusSystemISignals with line
                                                        // information and does not move the reader; the next
                                                        // pass finds slot 13 set and UnknownNode consumes
                                                        // the element.
                                                        if (this.delayed) {
                                                            o.@Signals = new BusSystemISignals();
                                                            System.Xml.IXmlLineInfo isLine = Reader as System.Xml.IXmlLineInfo;
                                                            if ((isLine != null)) {
                                                                o.@Signals.@LineNumber = isLine.LineNumber;
                                                                o.@Signals.@LinePosition = isLine.LinePosition;
                                                            }
                                                        }
                                                        else {
                                                            // Otherwise the signals are parsed in place by
                                                            // Read31.
                                                            o.@Signals = this.Read31_BusSystemISignals(false, true);
                                                        } 
                                                        paramsRead[13] = true;
                                                    }
                                                    else {
                                                        if (((paramsRead[14] == false) 
                                                                    && ((object)(Reader.LocalName) == (object)this.id100_CurrentID) 
                                                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                                            // CurrentID is the last child slot, 14.
                                                            o.@CurrentID = this.Read22_TrcFeature(false, true);
                                                            paramsRead[14] = true;
                                                        }
                                                        else {
                                                            this.UnknownNode(((object)(o)), ":RXStatus, :RXTime, :RXDeltaTime, :LinFrameChecksum, :DLC, :DLC_Setpoint, :Error, :RawData, :ISignals, :CurrentID");
                                                        } 
                                                    } 
                                                } 
                                            } 
                                        } 
                                    } 
                                } 
                            } 
                        } 
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":RXStatus, :RXTime, :RXDeltaTime, :LinFrameChecksum, :DLC, :DLC_Setpoint, :Error, :RawData, :ISignals, :CurrentID");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations29, ref readerCount29);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a controller's VariationSwitch: the TrcFeatures Switch, Variation and
        /// ActiveVariation, in any order, each once. No attributes are accepted.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemVariationSwitch Read23_BusSystemVariationSwitch(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the BusSystemVariationSwitch xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id123_BusSystemVariationSwitch) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemVariationSwitch o = new global::torneTec.BusNavigator.BusConfigurationDocument.BusSystemVariationSwitch();
            // Slots 0 to 2 follow the order Switch, Variation, ActiveVariation.
            bool[] paramsRead = new bool[3];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                } 
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations30 = 0;
            int readerCount30 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((paramsRead[0] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id124_Switch) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        o.@Switch = this.Read22_TrcFeature(false, true);
                        paramsRead[0] = true;
                    }
                    else {
                        if (((paramsRead[1] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id52_Variation) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            // Variation here is a single TrcFeature, unlike the repeated Variation
                            // entries of Read45.
                            o.@Variation = this.Read22_TrcFeature(false, true);
                            paramsRead[1] = true;
                        }
                        else {
                            if (((paramsRead[2] == false) 
                                        && ((object)(Reader.LocalName) == (object)this.id125_ActiveVariation) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@ActiveVariation = this.Read22_TrcFeature(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Switch, :Variation, :ActiveVariation");
                            } 
                        } 
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":Switch, :Variation, :ActiveVariation");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations30, ref readerCount30);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the Databases element of the root. Its one recognized child, LIN, holds the
        /// database list and is accepted once in any position.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.DsLINDatabases Read18_DsLINDatabases(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the DsLINDatabases xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id126_DsLINDatabases) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.DsLINDatabases o = new global::torneTec.BusNavigator.BusConfigurationDocument.DsLINDatabases();
            // Slot 0 guards LIN, so a second LIN is reported and skipped.
            bool[] paramsRead = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                } 
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations31 = 0;
            int readerCount31 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((paramsRead[0] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id8_LIN) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        // LIN under Databases goes to Read17, while LIN under BusSystems goes to
                        // Read49.
                        o.@LINDatabaseContainer = this.Read17_LINDatabaseContainer(false, true);
                        paramsRead[0] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":LIN");
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":LIN");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations31, ref readerCount31);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the LIN database container: any number of Database children, appended in document
        /// order. No attributes are accepted.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.LINDatabaseContainer Read17_LINDatabaseContainer(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the LINDatabaseContainer xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id127_LINDatabaseContainer) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.LINDatabaseContainer o = new global::torneTec.BusNavigator.BusConfigurationDocument.LINDatabaseContainer();
            // The list exists even for an empty container.
            if ((o.@Databases == null)) {
                o.@Databases = new System.Collections.Generic.List<DSLINDatabase>();
            } 
            System.Collections.Generic.List<DSLINDatabase> databases = o.@Databases;
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                } 
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations32 = 0;
            int readerCount32 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)this.id55_Database) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        if ((databases != null)) {
                            // Each database is read by Read16. Database names are not checked for
                            // uniqueness.
                            databases.Add(this.Read16_DSLINDatabase(false, true));
                        }
                        else {
                            Reader.Skip();
                        } 
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":Database");
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":Database");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations32, ref readerCount32);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one DS database. DatabaseName is its attribute, and NetworkNodes and LPDUs are
        /// optional children in either order, each once.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.DSLINDatabase Read16_DSLINDatabase(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the DSLINDatabase xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id128_DSLINDatabase) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.DSLINDatabase o = new global::torneTec.BusNavigator.BusConfigurationDocument.DSLINDatabase();
            // Slot 0 guards DatabaseName, and slots 1 and 2 the two children.
            bool[] paramsRead = new bool[3];
            while (Reader.MoveToNextAttribute()) {
                if (((paramsRead[0] == false) 
                            && ((object)(Reader.LocalName) == (object)this.id129_DatabaseName) 
                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                    // The attribute here is DatabaseName, while a variation refers to a database
                    // through its Database attribute.
                    o.@DatabaseName = Reader.Value;
                    paramsRead[0] = true;
                }
                else {
                    if (!this.IsXmlnsAttribute(Reader.Name)) {
                        this.UnknownNode(((object)(o)), ":DatabaseName");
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
            int whileIterations33 = 0;
            int readerCount33 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((paramsRead[1] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id58_NetworkNodes) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        // NetworkNodes here is read by Read4 into DS node objects, not by the
                        // variation's Read41.
                        o.@NetworkNodes = this.Read4_DSLINNetworNodes(false, true);
                        paramsRead[1] = true;
                    }
                    else {
                        if (((paramsRead[2] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id80_LPDUs) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            // The element named LPDUs is stored in DSLPDUs.
                            o.@DSLPDUs = this.Read15_DSLPDUs(false, true);
                            paramsRead[2] = true;
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":NetworkNodes, :LPDUs");
                        } 
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":NetworkNodes, :LPDUs");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations33, ref readerCount33);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a DS database's LPDUs. LPDU and EventLPDU children may alternate freely; each kind
        /// is appended to its own list, so the order between the two kinds is not kept.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.DSLPDUs Read15_DSLPDUs(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the DSLPDUs xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id130_DSLPDUs) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.DSLPDUs o = new global::torneTec.BusNavigator.BusConfigurationDocument.DSLPDUs();
            // Both lists are created up front, so an empty LPDUs element yields two empty lists.
            if ((o.@LPDU == null)) {
                o.@LPDU = new System.Collections.Generic.List<DSLPDU>();
            } 
            System.Collections.Generic.List<DSLPDU> lpdus = o.@LPDU;
            if ((o.@EventLPDUs == null)) {
                o.@EventLPDUs = new System.Collections.Generic.List<DsEventLPDU>();
            } 
            System.Collections.Generic.List<DsEventLPDU> eventLPDUs = o.@EventLPDUs;
            // No attributes are defined on this container.
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                } 
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations34 = 0;
            int readerCount34 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)this.id131_LPDU) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        if ((lpdus != null)) {
                            // Plain LPDU elements are read by Read12, event LPDUs by Read14.
                            lpdus.Add(this.Read12_DSLPDU(false, true));
                        }
                        else {
                            Reader.Skip();
                        } 
                    }
                    else {
                        if ((((object)(Reader.LocalName) == (object)this.id132_EventLPDU) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            if ((eventLPDUs != null)) {
                                eventLPDUs.Add(this.Read14_DsEventLPDU(false, true));
                            }
                            else {
                                Reader.Skip();
                            } 
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":LPDU, :EventLPDU");
                        } 
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":LPDU, :EventLPDU");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations34, ref readerCount34);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one event LPDU. Name and CollisionResolver are its attributes, and any number of
        /// AssociatedLPDUs children are appended in document order.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.DsEventLPDU Read14_DsEventLPDU(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the DsEventLPDU xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id133_DsEventLPDU) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.DsEventLPDU o = new global::torneTec.BusNavigator.BusConfigurationDocument.DsEventLPDU();
            // The list exists even when the event LPDU has no associated entries.
            if ((o.@AssociatedLPDUs == null)) {
                o.@AssociatedLPDUs = new System.Collections.Generic.List<DsAssociatedLPDU>();
            } 
            System.Collections.Generic.List<DsAssociatedLPDU> associatedLPDUs = o.@AssociatedLPDUs;
            bool[] paramsRead = new bool[3];
            while (Reader.MoveToNextAttribute()) {
                if (((paramsRead[0] == false) 
                            && ((object)(Reader.LocalName) == (object)this.id44_Name) 
                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                    o.@Name = Reader.Value;
                    paramsRead[0] = true;
                }
                else {
                    if (((paramsRead[1] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id134_CollisionResolver) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        // CollisionResolver is kept as raw text in IsCollisionResolver and is not
                        // converted to a boolean.
                        o.@IsCollisionResolver = Reader.Value;
                        paramsRead[1] = true;
                    }
                    else {
                        if (!this.IsXmlnsAttribute(Reader.Name)) {
                            this.UnknownNode(((object)(o)), ":Name, :CollisionResolver");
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
            int whileIterations35 = 0;
            int readerCount35 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)this.id135_AssociatedLPDUs) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        if ((associatedLPDUs != null)) {
                            // Each associated entry carries only a Name; nothing here checks that
                            // the name refers to an existing LPDU.
                            associatedLPDUs.Add(this.Read13_DsAssociatedLPDU(false, true));
                        }
                        else {
                            Reader.Skip();
                        } 
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":AssociatedLPDUs");
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":AssociatedLPDUs");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations35, ref readerCount35);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one associated-LPDU entry, which consists only of a Name attribute. Any content
        /// inside the element is reported.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.DsAssociatedLPDU Read13_DsAssociatedLPDU(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the DsAssociatedLPDU xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id136_DsAssociatedLPDU) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.DsAssociatedLPDU o = new global::torneTec.BusNavigator.BusConfigurationDocument.DsAssociatedLPDU();
            bool[] paramsRead = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if (((paramsRead[0] == false) 
                            && ((object)(Reader.LocalName) == (object)this.id44_Name) 
                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                    // Name is copied as text under slot 0.
                    o.@Name = Reader.Value;
                    paramsRead[0] = true;
                }
                else {
                    if (!this.IsXmlnsAttribute(Reader.Name)) {
                        this.UnknownNode(((object)(o)), ":Name");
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
            int whileIterations36 = 0;
            int readerCount36 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // No children are defined, so every element or text inside is reported with an
                    // empty expected list.
                    this.UnknownNode(((object)(o)), "");
                }
                else {
                    this.UnknownNode(((object)(o)), "");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations36, ref readerCount36);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one LPDU of a DS database. Four attributes describe the frame; Sender and Receiver
        /// children repeat and are appended to their own lists, and one ISignals child is parsed
        /// only when delayed is false.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.DSLPDU Read12_DSLPDU(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the DSLPDU xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id137_DSLPDU) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.DSLPDU o = new global::torneTec.BusNavigator.BusConfigurationDocument.DSLPDU();
            // Both ECU lists are created up front, so an LPDU without Sender or Receiver children
            // yields empty lists.
            if ((o.@SenderECUs == null)) {
                o.@SenderECUs = new System.Collections.Generic.List<DSSenderECU>();
            } 
            System.Collections.Generic.List<DSSenderECU> senderECUs = o.@SenderECUs;
            if ((o.@ReceiveECUs == null)) {
                o.@ReceiveECUs = new System.Collections.Generic.List<DSReceivECU>();
            } 
            System.Collections.Generic.List<DSReceivECU> receiveECUs = o.@ReceiveECUs;
            // Slots 0 to 3 are the attributes and slot 6 guards ISignals; Sender and Receiver need
            // no guard because repeats are appended.
            bool[] paramsRead = new bool[7];
            while (Reader.MoveToNextAttribute()) {
                if (((paramsRead[0] == false) 
                            && ((object)(Reader.LocalName) == (object)this.id90_ChecksumType) 
                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                    // The ChecksumType attribute is stored in CheckSumType, as text.
                    o.@CheckSumType = Reader.Value;
                    paramsRead[0] = true;
                }
                else {
                    if (((paramsRead[1] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id66_DLC) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        // DLC and ID are UInt32 here, while the bus-system LPDU readers parse the
                        // same attribute names as Int32, so a minus sign is rejected only on this
                        // reader.
                        o.@DLC = System.Xml.XmlConvert.ToUInt32(Reader.Value);
                        paramsRead[1] = true;
                    }
                    else {
                        if (((paramsRead[2] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id56_ID) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            o.@ID = System.Xml.XmlConvert.ToUInt32(Reader.Value);
                            paramsRead[2] = true;
                        }
                        else {
                            if (((paramsRead[3] == false) 
                                        && ((object)(Reader.LocalName) == (object)this.id44_Name) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@Name = Reader.Value;
                                paramsRead[3] = true;
                            }
                            else {
                                if (!this.IsXmlnsAttribute(Reader.Name)) {
                                    this.UnknownNode(((object)(o)), ":ChecksumType, :DLC, :ID, :Name");
                                } 
                            } 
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
            int whileIterations37 = 0;
            int readerCount37 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)this.id138_Sender) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        if ((senderECUs != null)) {
                            // Example: with Sender S1, Receiver R1 and Sender S2 in that order,
                            // SenderECUs becomes [S1, S2] and ReceiveECUs becomes [R1].
                            senderECUs.Add(this.Read5_DSSenderECU(false, true));
                        }
                        else {
                            Reader.Skip();
                        } 
                    }
                    else {
                        if ((((object)(Reader.LocalName) == (object)this.id139_Receiver) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            if ((receiveECUs != null)) {
                                receiveECUs.Add(this.Read6_DSReceivECU(false, true));
                            }
                            else {
                                Reader.Skip();
                            } 
                        }
                        else {
                            if (((paramsRead[6] == false) 
                                        && ((object)(Reader.LocalName) == (object)this.id99_ISignals) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // In delayed mode a bare DsISignals with line information is
                                // stored and the reader is not moved. On the next pass slot 6 is
                                // set, so the element falls to UnknownNode, which consumes it.
                                if (this.delayed) {
                                    o.@SignalList = new DsISignals();
                                    System.Xml.IXmlLineInfo isLine = Reader as System.Xml.IXmlLineInfo;
                                    if ((isLine != null)) {
                                        o.@SignalList.@LineNumber = isLine.LineNumber;
                                        o.@SignalList.@LinePosition = isLine.LinePosition;
                                    }
                                }
                                else {
                                    // Otherwise the DS signal list is read by Read11.
                                    o.@SignalList = this.Read11_DsISignals(false, true);
                                } 
                                paramsRead[6] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Sender, :Receiver, :ISignals");
                            } 
                        } 
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":Sender, :Receiver, :ISignals");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations37, ref readerCount37);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the ISignals of a DS LPDU: any number of ISignal children appended in document
        /// order. No attributes are accepted.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.DsISignals Read11_DsISignals(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the DsISignals xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id140_DsISignals) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.DsISignals o = new global::torneTec.BusNavigator.BusConfigurationDocument.DsISignals();
            // The list exists even when the element is empty.
            if ((o.@ISignal == null)) {
                o.@ISignal = new System.Collections.Generic.List<DsISignal>();
            } 
            System.Collections.Generic.List<DsISignal> signals = o.@ISignal;
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                } 
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations38 = 0;
            int readerCount38 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)this.id102_ISignal) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        if ((signals != null)) {
                            // Each DS signal is read by Read10, which differs from the bus-system
                            // signal reader Read30.
                            signals.Add(this.Read10_DsISignal(false, true));
                        }
                        else {
                            Reader.Skip();
                        } 
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":ISignal");
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":ISignal");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations38, ref readerCount38);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one DS signal. Length, Startbit and Name are attributes, and COMPU_TYPE is an
        /// optional child that must be the first child element.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.DsISignal Read10_DsISignal(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // The accepted xsi:type name is ISignal, the same string that names the element.
                if ((((object)(xsiType.Name) != (object)this.id102_ISignal) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.DsISignal o = new global::torneTec.BusNavigator.BusConfigurationDocument.DsISignal();
            // Slots 1 to 3 hold Length, Startbit and Name.
            bool[] paramsRead = new bool[4];
            while (Reader.MoveToNextAttribute()) {
                if (((paramsRead[1] == false) 
                            && ((object)(Reader.LocalName) == (object)this.id141_Length) 
                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                    o.@Length = System.Xml.XmlConvert.ToUInt32(Reader.Value);
                    // LengthSpecified records that the attribute was present, so an absent Length
                    // and Length="0" can be told apart. When the attribute is missing the flag
                    // stays false.
                    o.@LengthSpecified = true;
                    paramsRead[1] = true;
                }
                else {
                    if (((paramsRead[2] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id142_Startbit) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        o.@Startbit = System.Xml.XmlConvert.ToUInt32(Reader.Value);
                        // StartbitSpecified works the same way for Startbit.
                        o.@StartbitSpecified = true;
                        paramsRead[2] = true;
                    }
                    else {
                        if (((paramsRead[3] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id44_Name) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            // Name is copied as text under slot 3.
                            o.@Name = Reader.Value;
                            paramsRead[3] = true;
                        }
                        else {
                            if (!this.IsXmlnsAttribute(Reader.Name)) {
                                this.UnknownNode(((object)(o)), ":Length, :Startbit, :Name");
                            } 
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
            int state = 0;
            Reader.MoveToContent();
            int whileIterations39 = 0;
            int readerCount39 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // A one-step state machine: the first child element is tested for COMPU_TYPE,
                    // and any later child, including a second COMPU_TYPE, is reported. If the
                    // first child is something else, state still becomes 1 and that element is
                    // reported on the next pass, so a COMPU_TYPE after it is lost.
                    if ((state == 0)) {
                        if ((((object)(Reader.LocalName) == (object)this.id143_COMPU_TYPE) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            // Signal COMPU types go to Read9, whose entries use integer limits,
                            // not the Single limits of trace features.
                            o.@COMPU_TYPE = this.Read9_ISignalCOMPU_TYPE(false, true);
                        } 
                        state = 1;
                    }
                    else {
                        this.UnknownNode(((object)(o)));
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)));
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations39, ref readerCount39);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the COMPU_TYPE of a DS signal into two lists: all COMPU_SCALE entries first, then
        /// all COMPU_CONST entries. It uses the same state scheme as Read21_TrcFeatureCODING_TYPE.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.ISignalCOMPU_TYPE Read9_ISignalCOMPU_TYPE(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Accepts an xsi:type only when its name and namespace both equal id2_Item.
                if ((((object)(xsiType.Name) != (object)this.id2_Item) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.ISignalCOMPU_TYPE o = new global::torneTec.BusNavigator.BusConfigurationDocument.ISignalCOMPU_TYPE();
            // Both lists are created before any content is read, so an empty COMPU_TYPE yields two
            // empty lists.
            if ((o.@COMPU_SCALE == null)) {
                o.@COMPU_SCALE = new System.Collections.Generic.List<ISignalCOMPU_TYPECOMPU_SCALE>();
            } 
            System.Collections.Generic.List<ISignalCOMPU_TYPECOMPU_SCALE> compuScales = o.@COMPU_SCALE;
            if ((o.@COMPU_CONST == null)) {
                o.@COMPU_CONST = new System.Collections.Generic.List<ISignalCOMPU_TYPECOMPU_CONST>();
            } 
            System.Collections.Generic.List<ISignalCOMPU_TYPECOMPU_CONST> compuConsts = o.@COMPU_CONST;
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                } 
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            // A matching element leaves state unchanged, which lets COMPU_SCALE and then
            // COMPU_CONST repeat.
            int state = 0;
            Reader.MoveToContent();
            int whileIterations40 = 0;
            int readerCount40 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    switch (state) {
                        case 0:
                            if ((((object)(Reader.LocalName) == (object)this.id27_COMPU_SCALE) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                if ((compuScales != null)) {
                                    // Example: with CONST, SCALE in that order, state 0 rejects
                                    // CONST and moves to 1, state 1 appends it, and the SCALE then
                                    // moves state to 2 and is reported, leaving COMPU_SCALE empty.
                                    compuScales.Add(this.Read7_ISignalCOMPU_TYPECOMPU_SCALE(false, true));
                                }
                                else {
                                    Reader.Skip();
                                } 
                            }
                            else {
                                // The element is not consumed here; state 1 examines it on the
                                // next pass.
                                state = 1;
                            } 
                            break;
                        case 1:
                            if ((((object)(Reader.LocalName) == (object)this.id28_COMPU_CONST) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                if ((compuConsts != null)) {
                                    compuConsts.Add(this.Read8_ISignalCOMPU_TYPECOMPU_CONST(false, true));
                                }
                                else {
                                    Reader.Skip();
                                } 
                            }
                            else {
                                // The first element that is not a COMPU_CONST ends the constants;
                                // it and everything after it are reported.
                                state = 2;
                            } 
                            break;
                        default:
                            this.UnknownNode(((object)(o)));
                            break;
                    }
                }
                else {
                    this.UnknownNode(((object)(o)));
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations40, ref readerCount40);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one COMPU_CONST entry of a DS signal from attributes: LowerLimit and UpperLimit as
        /// UInt32, and VT as text. Any content inside is reported.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.ISignalCOMPU_TYPECOMPU_CONST Read8_ISignalCOMPU_TYPECOMPU_CONST(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Accepts an xsi:type only when its name and namespace both equal id2_Item.
                if ((((object)(xsiType.Name) != (object)this.id2_Item) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.ISignalCOMPU_TYPECOMPU_CONST o = new global::torneTec.BusNavigator.BusConfigurationDocument.ISignalCOMPU_TYPECOMPU_CONST();
            // Slots follow the order LowerLimit, UpperLimit, VT, which differs from the order in
            // Read20 but serves the same purpose.
            bool[] paramsRead = new bool[3];
            while (Reader.MoveToNextAttribute()) {
                if (((paramsRead[0] == false) 
                            && ((object)(Reader.LocalName) == (object)this.id30_LowerLimit) 
                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                    // Only whole non-negative numbers up to 4294967295 are accepted; "2.5" throws,
                    // whereas the trace-feature reader would accept it as a Single.
                    o.@LowerLimit = System.Xml.XmlConvert.ToUInt32(Reader.Value);
                    paramsRead[0] = true;
                }
                else {
                    if (((paramsRead[1] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id29_UpperLimit) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        // No check ties UpperLimit to LowerLimit.
                        o.@UpperLimit = System.Xml.XmlConvert.ToUInt32(Reader.Value);
                        paramsRead[1] = true;
                    }
                    else {
                        if (((paramsRead[2] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id31_VT) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            o.@VT = Reader.Value;
                            paramsRead[2] = true;
                        }
                        else {
                            if (!this.IsXmlnsAttribute(Reader.Name)) {
                                this.UnknownNode(((object)(o)), ":LowerLimit, :UpperLimit, :VT");
                            } 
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
            int whileIterations41 = 0;
            int readerCount41 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // No children are defined, so any element or text inside is reported.
                    this.UnknownNode(((object)(o)), "");
                }
                else {
                    this.UnknownNode(((object)(o)), "");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations41, ref readerCount41);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one COMPU_SCALE entry of a DS signal: UInt64 limits, Double Scale and Offset, and
        /// text Unit, all from attributes.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.ISignalCOMPU_TYPECOMPU_SCALE Read7_ISignalCOMPU_TYPECOMPU_SCALE(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Accepts an xsi:type only when its name and namespace both equal id2_Item.
                if ((((object)(xsiType.Name) != (object)this.id2_Item) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.ISignalCOMPU_TYPECOMPU_SCALE o = new global::torneTec.BusNavigator.BusConfigurationDocument.ISignalCOMPU_TYPECOMPU_SCALE();
            // Slots 0 to 4 follow the order LowerLimit, UpperLimit, Scale, Offset, Unit.
            bool[] paramsRead = new bool[5];
            while (Reader.MoveToNextAttribute()) {
                if (((paramsRead[0] == false) 
                            && ((object)(Reader.LocalName) == (object)this.id30_LowerLimit) 
                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                    // UInt64 accepts whole numbers up to 18446744073709551615; a negative or
                    // fractional limit throws.
                    o.@LowerLimit = System.Xml.XmlConvert.ToUInt64(Reader.Value);
                    paramsRead[0] = true;
                }
                else {
                    if (((paramsRead[1] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id29_UpperLimit) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        o.@UpperLimit = System.Xml.XmlConvert.ToUInt64(Reader.Value);
                        paramsRead[1] = true;
                    }
                    else {
                        if (((paramsRead[2] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id32_Scale) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            // Scale and Offset are Doubles, parsed with invariant rules, so "0.1"
                            // is accepted and "0,1" throws.
                            o.@Scale = System.Xml.XmlConvert.ToDouble(Reader.Value);
                            paramsRead[2] = true;
                        }
                        else {
                            if (((paramsRead[3] == false) 
                                        && ((object)(Reader.LocalName) == (object)this.id144_Offset) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // Offset exists only on signal scales; trace-feature scales have
                                // no Offset attribute.
                                o.@Offset = System.Xml.XmlConvert.ToDouble(Reader.Value);
                                paramsRead[3] = true;
                            }
                            else {
                                if (((paramsRead[4] == false) 
                                            && ((object)(Reader.LocalName) == (object)this.id33_Unit) 
                                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                    // Unit is copied as raw text.
                                    o.@Unit = Reader.Value;
                                    paramsRead[4] = true;
                                }
                                else {
                                    if (!this.IsXmlnsAttribute(Reader.Name)) {
                                        this.UnknownNode(((object)(o)), ":LowerLimit, :UpperLimit, :Scale, :Offset, :Unit");
                                    } 
                                } 
                            } 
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
            int whileIterations42 = 0;
            int readerCount42 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // No children are defined, so any element or text inside is reported.
                    this.UnknownNode(((object)(o)), "");
                }
                else {
                    this.UnknownNode(((object)(o)), "");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations42, ref readerCount42);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one Receiver entry of a DS LPDU, which consists only of its Name attribute. Any
        /// content inside is reported.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.DSReceivECU Read6_DSReceivECU(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the DSReceivECU xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id145_DSReceivECU) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.DSReceivECU o = new global::torneTec.BusNavigator.BusConfigurationDocument.DSReceivECU();
            bool[] paramsRead = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if (((paramsRead[0] == false) 
                            && ((object)(Reader.LocalName) == (object)this.id44_Name) 
                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                    // The Name attribute is stored in ReceiverEcuName.
                    o.@ReceiverEcuName = Reader.Value;
                    paramsRead[0] = true;
                }
                else {
                    if (!this.IsXmlnsAttribute(Reader.Name)) {
                        this.UnknownNode(((object)(o)), ":Name");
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
            int whileIterations43 = 0;
            int readerCount43 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // No children are defined, so any element or text inside is reported.
                    this.UnknownNode(((object)(o)), "");
                }
                else {
                    this.UnknownNode(((object)(o)), "");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations43, ref readerCount43);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one Sender entry of a DS LPDU, which consists only of its Name attribute. Any
        /// content inside is reported.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.DSSenderECU Read5_DSSenderECU(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the DSSenderECU xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id146_DSSenderECU) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.DSSenderECU o = new global::torneTec.BusNavigator.BusConfigurationDocument.DSSenderECU();
            bool[] paramsRead = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if (((paramsRead[0] == false) 
                            && ((object)(Reader.LocalName) == (object)this.id44_Name) 
                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                    // The Name attribute is stored in SenderECUName.
                    o.@SenderECUName = Reader.Value;
                    paramsRead[0] = true;
                }
                else {
                    if (!this.IsXmlnsAttribute(Reader.Name)) {
                        this.UnknownNode(((object)(o)), ":Name");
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
            int whileIterations44 = 0;
            int readerCount44 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // No children are defined, so any element or text inside is reported.
                    this.UnknownNode(((object)(o)), "");
                }
                else {
                    this.UnknownNode(((object)(o)), "");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations44, ref readerCount44);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the NetworkNodes of a DS database: any number of NetworkNode children appended in
        /// document order. No attributes are accepted, unlike the variation's NetworkNodes, which
        /// accepts Type.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.DSLINNetworNodes Read4_DSLINNetworNodes(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the DSLINNetworNodes xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id147_DSLINNetworNodes) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.DSLINNetworNodes o = new global::torneTec.BusNavigator.BusConfigurationDocument.DSLINNetworNodes();
            // The list exists even for an empty element.
            if ((o.@NetworkNode == null)) {
                o.@NetworkNode = new System.Collections.Generic.List<DSLINNetworkNode>();
            } 
            System.Collections.Generic.List<DSLINNetworkNode> networkNodes = o.@NetworkNode;
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                } 
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations45 = 0;
            int readerCount45 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)this.id73_NetworkNode) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        if ((networkNodes != null)) {
                            // Each DS node is read by Read3, which takes attributes only.
                            networkNodes.Add(this.Read3_DSLINNetworkNode(false, true));
                        }
                        else {
                            Reader.Skip();
                        } 
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":NetworkNode");
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":NetworkNode");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations45, ref readerCount45);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one DS network node entirely from seven attributes. Only InitialNAD is converted
        /// (to UInt32); the rest are copied as text, and any content inside is reported.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.DSLINNetworkNode Read3_DSLINNetworkNode(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the DSLINNetworkNode xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id148_DSLINNetworkNode) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.DSLINNetworkNode o = new global::torneTec.BusNavigator.BusConfigurationDocument.DSLINNetworkNode();
            // Slots 0 to 6 follow the order FunctionID, InitialNAD, Name, Protocol, SupplierID,
            // Type, VariantID.
            bool[] paramsRead = new bool[7];
            while (Reader.MoveToNextAttribute()) {
                if (((paramsRead[0] == false) 
                            && ((object)(Reader.LocalName) == (object)this.id149_FunctionID) 
                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                    // FunctionID, SupplierID and VariantID are kept as text, so their number
                    // format is not checked here.
                    o.@FunctionID = Reader.Value;
                    paramsRead[0] = true;
                }
                else {
                    if (((paramsRead[1] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id150_InitialNAD) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        // InitialNAD is the only numeric attribute; text such as "0x10" is not a
                        // plain decimal number, so it throws.
                        o.@InitialNAD = System.Xml.XmlConvert.ToUInt32(Reader.Value);
                        paramsRead[1] = true;
                    }
                    else {
                        if (((paramsRead[2] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id44_Name) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            o.@Name = Reader.Value;
                            paramsRead[2] = true;
                        }
                        else {
                            if (((paramsRead[3] == false) 
                                        && ((object)(Reader.LocalName) == (object)this.id151_Protocol) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@Protocol = Reader.Value;
                                paramsRead[3] = true;
                            }
                            else {
                                if (((paramsRead[4] == false) 
                                            && ((object)(Reader.LocalName) == (object)this.id152_SupplierID) 
                                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                    o.@SupplierID = Reader.Value;
                                    paramsRead[4] = true;
                                }
                                else {
                                    if (((paramsRead[5] == false) 
                                                && ((object)(Reader.LocalName) == (object)this.id21_Type) 
                                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                        o.@Type = Reader.Value;
                                        paramsRead[5] = true;
                                    }
                                    else {
                                        if (((paramsRead[6] == false) 
                                                    && ((object)(Reader.LocalName) == (object)this.id153_VariantID) 
                                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                            o.@VariantID = Reader.Value;
                                            paramsRead[6] = true;
                                        }
                                        else {
                                            if (!this.IsXmlnsAttribute(Reader.Name)) {
                                                // Namespace declarations pass silently; any other
                                                // attribute is reported with the seven accepted
                                                // names.
                                                this.UnknownNode(((object)(o)), ":FunctionID, :InitialNAD, :Name, :Protocol, :SupplierID, :Type, :VariantID");
                                            } 
                                        } 
                                    } 
                                } 
                            } 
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
            int whileIterations46 = 0;
            int readerCount46 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // No children are defined, so any element or text inside is reported.
                    this.UnknownNode(((object)(o)), "");
                }
                else {
                    this.UnknownNode(((object)(o)), "");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations46, ref readerCount46);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the root's VersionInformation: six optional text children, Matlab, RTIMMSU,
        /// RTICANMM, RTILINMM, XML and XSD, in any order, each once. No attributes are accepted.
        /// </summary>
        private global::torneTec.BusNavigator.BusConfigurationDocument.VersionInformation Read2_VersionInformation(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && ((object)(xsiType) != null))) {
                // Only the VersionInformation xsi:type name is accepted.
                if ((((object)(xsiType.Name) != (object)this.id4_VersionInformation) 
                            || ((object)(xsiType.Namespace) != (object)this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                } 
            } 
            if (isNull) {
                return null;
            } 
            global::torneTec.BusNavigator.BusConfigurationDocument.VersionInformation o = new global::torneTec.BusNavigator.BusConfigurationDocument.VersionInformation();
            // One slot per text child, in the order tested below.
            bool[] paramsRead = new bool[6];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                } 
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            } 
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations47 = 0;
            int readerCount47 = this.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((paramsRead[0] == false) 
                                && ((object)(Reader.LocalName) == (object)this.id154_Matlab) 
                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                        // Each value is stored as element text, unparsed; ReadElementString throws
                        // if a version element contains child elements.
                        o.@MatlabVersion = Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else {
                        if (((paramsRead[1] == false) 
                                    && ((object)(Reader.LocalName) == (object)this.id155_RTIMMSU) 
                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                            o.@RTIMMSUVersion = Reader.ReadElementString();
                            paramsRead[1] = true;
                        }
                        else {
                            if (((paramsRead[2] == false) 
                                        && ((object)(Reader.LocalName) == (object)this.id156_RTICANMM) 
                                        && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@RTICANMMVersion = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else {
                                if (((paramsRead[3] == false) 
                                            && ((object)(Reader.LocalName) == (object)this.id157_RTILINMM) 
                                            && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                    o.@RTILINMMVersion = Reader.ReadElementString();
                                    paramsRead[3] = true;
                                }
                                else {
                                    if (((paramsRead[4] == false) 
                                                && ((object)(Reader.LocalName) == (object)this.id158_XML) 
                                                && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                        o.@XMLVersion = Reader.ReadElementString();
                                        paramsRead[4] = true;
                                    }
                                    else {
                                        if (((paramsRead[5] == false) 
                                                    && ((object)(Reader.LocalName) == (object)this.id159_XSD) 
                                                    && ((object)(Reader.NamespaceURI) == (object)this.id2_Item))) {
                                            o.@XSDVersion = Reader.ReadElementString();
                                            paramsRead[5] = true;
                                        }
                                        else {
                                            // Any other child, or a repeat, is reported with the
                                            // six accepted names.
                                            this.UnknownNode(((object)(o)), ":Matlab, :RTIMMSU, :RTICANMM, :RTILINMM, :XML, :XSD");
                                        } 
                                    } 
                                } 
                            } 
                        } 
                    } 
                }
                else {
                    this.UnknownNode(((object)(o)), ":Matlab, :RTIMMSU, :RTICANMM, :RTILINMM, :XML, :XSD");
                } 
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations47, ref readerCount47);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Left empty: none of the Read methods here register callbacks.
        /// </summary>
        protected override void InitCallbacks() {
        }
        
        /// <summary>
        /// Interns every element, attribute and type name into the reader's name table and keeps
        /// the returned instance. The Read methods compare these instances by reference with
        /// LocalName, NamespaceURI and the xsi:type name. A new name therefore needs a field filled
        /// here; comparing against a string literal would fail, because the (object) casts compare
        /// references rather than contents.
        /// </summary>
        protected override void InitIDs() {
            // Each assignment keeps the instance the name table returns, which is the same
            // instance the reader later reports for that name.
            this.id143_COMPU_TYPE = Reader.NameTable.Add(@"COMPU_TYPE");
            this.id106_DynamicSignal = Reader.NameTable.Add(@"DynamicSignal");
            this.id43_MasterTermination = Reader.NameTable.Add(@"MasterTermination");
            this.id146_DSSenderECU = Reader.NameTable.Add(@"DSSenderECU");
            this.id147_DSLINNetworNodes = Reader.NameTable.Add(@"DSLINNetworNodes");
            this.id109_BusSystemTrigger = Reader.NameTable.Add(@"BusSystemTrigger");
            this.id4_VersionInformation = Reader.NameTable.Add(@"VersionInformation");
            this.id39_BreakDelimiter = Reader.NameTable.Add(@"BreakDelimiter");
            this.id46_VariationSwitch = Reader.NameTable.Add(@"VariationSwitch");
            this.id132_EventLPDU = Reader.NameTable.Add(@"EventLPDU");
            this.id155_RTIMMSU = Reader.NameTable.Add(@"RTIMMSU");
            this.id66_DLC = Reader.NameTable.Add(@"DLC");
            this.id118_BusSystemDynamicDLC = Reader.NameTable.Add(@"BusSystemDynamicDLC");
            this.id158_XML = Reader.NameTable.Add(@"XML");
            this.id93_DynamicDLC = Reader.NameTable.Add(@"DynamicDLC");
            this.id150_InitialNAD = Reader.NameTable.Add(@"InitialNAD");
            this.id133_DsEventLPDU = Reader.NameTable.Add(@"DsEventLPDU");
            this.id8_LIN = Reader.NameTable.Add(@"LIN");
            this.id142_Startbit = Reader.NameTable.Add(@"Startbit");
            this.id14_DATA_2 = Reader.NameTable.Add(@"DATA_2");
            this.id30_LowerLimit = Reader.NameTable.Add(@"LowerLimit");
            this.id95_DynamicLinFrameChecksum = Reader.NameTable.Add(@"DynamicLinFrameChecksum");
            this.id141_Length = Reader.NameTable.Add(@"Length");
            this.id92_StaticDLC = Reader.NameTable.Add(@"StaticDLC");
            this.id20_BusSystemManipulation = Reader.NameTable.Add(@"BusSystemManipulation");
            this.id36_BaudRate = Reader.NameTable.Add(@"BaudRate");
            this.id134_CollisionResolver = Reader.NameTable.Add(@"CollisionResolver");
            this.id15_DATA_3 = Reader.NameTable.Add(@"DATA_3");
            this.id72_BusSystemNetworkNodes = Reader.NameTable.Add(@"BusSystemNetworkNodes");
            this.id91_FrameType = Reader.NameTable.Add(@"FrameType");
            this.id68_BusSystemRawData = Reader.NameTable.Add(@"BusSystemRawData");
            this.id51_BusSystemVariations = Reader.NameTable.Add(@"BusSystemVariations");
            this.id105_Constant = Reader.NameTable.Add(@"Constant");
            this.id53_BusSystemVariation = Reader.NameTable.Add(@"BusSystemVariation");
            this.id48_Baudrate = Reader.NameTable.Add(@"Baudrate");
            this.id119_BusSystemRXLPDU = Reader.NameTable.Add(@"BusSystemRXLPDU");
            this.id41_ChannelNumber = Reader.NameTable.Add(@"ChannelNumber");
            this.id78_SleepReceived = Reader.NameTable.Add(@"SleepReceived");
            this.id42_LastCreated = Reader.NameTable.Add(@"LastCreated");
            this.id87_RXLPDU = Reader.NameTable.Add(@"RXLPDU");
            this.id22_Tunable = Reader.NameTable.Add(@"Tunable");
            this.id49_LINUniqueID = Reader.NameTable.Add(@"LINUniqueID");
            this.id82_CurrentNAD = Reader.NameTable.Add(@"CurrentNAD");
            this.id24_CODING_TYPE = Reader.NameTable.Add(@"CODING_TYPE");
            this.id13_DATA_1 = Reader.NameTable.Add(@"DATA_1");
            this.id6_BusSystems = Reader.NameTable.Add(@"BusSystems");
            this.id86_BusSystemNetworkNodeLPDUs = Reader.NameTable.Add(@"BusSystemNetworkNodeLPDUs");
            this.id85_Status = Reader.NameTable.Add(@"Status");
            this.id108_Countdown = Reader.NameTable.Add(@"Countdown");
            this.id73_NetworkNode = Reader.NameTable.Add(@"NetworkNode");
            this.id29_UpperLimit = Reader.NameTable.Add(@"UpperLimit");
            this.id67_RawData = Reader.NameTable.Add(@"RawData");
            this.id144_Offset = Reader.NameTable.Add(@"Offset");
            this.id131_LPDU = Reader.NameTable.Add(@"LPDU");
            this.id100_CurrentID = Reader.NameTable.Add(@"CurrentID");
            this.id59_CaptureLPDUs = Reader.NameTable.Add(@"CaptureLPDUs");
            this.id96_Timeout = Reader.NameTable.Add(@"Timeout");
            this.id28_COMPU_CONST = Reader.NameTable.Add(@"COMPU_CONST");
            this.id149_FunctionID = Reader.NameTable.Add(@"FunctionID");
            this.id104_Value = Reader.NameTable.Add(@"Value");
            this.id103_BusSystemISignal = Reader.NameTable.Add(@"BusSystemISignal");
            this.id18_TrcFeature = Reader.NameTable.Add(@"TrcFeature");
            this.id25_DataType = Reader.NameTable.Add(@"DataType");
            this.id107_BusSystemISignalDynamicSignal = Reader.NameTable.Add(@"BusSystemISignalDynamicSignal");
            this.id139_Receiver = Reader.NameTable.Add(@"Receiver");
            this.id5_Databases = Reader.NameTable.Add(@"Databases");
            this.id37_BoardNumber = Reader.NameTable.Add(@"BoardNumber");
            this.id136_DsAssociatedLPDU = Reader.NameTable.Add(@"DsAssociatedLPDU");
            this.id89_BusSystemTXLPDU = Reader.NameTable.Add(@"BusSystemTXLPDU");
            this.id111_BusSystemCustomCode = Reader.NameTable.Add(@"BusSystemCustomCode");
            this.id102_ISignal = Reader.NameTable.Add(@"ISignal");
            this.id16_DATA_4 = Reader.NameTable.Add(@"DATA_4");
            this.id157_RTILINMM = Reader.NameTable.Add(@"RTILINMM");
            this.id114_BusSystemUserChecksum = Reader.NameTable.Add(@"BusSystemUserChecksum");
            this.id120_RXDeltaTime = Reader.NameTable.Add(@"RXDeltaTime");
            this.id154_Matlab = Reader.NameTable.Add(@"Matlab");
            this.id90_ChecksumType = Reader.NameTable.Add(@"ChecksumType");
            this.id34_Byte = Reader.NameTable.Add(@"Byte");
            this.id101_BusSystemISignals = Reader.NameTable.Add(@"BusSystemISignals");
            this.id56_ID = Reader.NameTable.Add(@"ID");
            this.id140_DsISignals = Reader.NameTable.Add(@"DsISignals");
            this.id98_Trigger = Reader.NameTable.Add(@"Trigger");
            this.id123_BusSystemVariationSwitch = Reader.NameTable.Add(@"BusSystemVariationSwitch");
            this.id145_DSReceivECU = Reader.NameTable.Add(@"DSReceivECU");
            this.id152_SupplierID = Reader.NameTable.Add(@"SupplierID");
            this.id12_TimeStamp_Enable = Reader.NameTable.Add(@"TimeStamp_Enable");
            this.id65_LinFrameChecksum = Reader.NameTable.Add(@"LinFrameChecksum");
            this.id76_GoToSleep = Reader.NameTable.Add(@"GoToSleep");
            this.id69_ManipulationSwitch = Reader.NameTable.Add(@"ManipulationSwitch");
            this.id61_CaptureLPDU = Reader.NameTable.Add(@"CaptureLPDU");
            this.id81_Schedule = Reader.NameTable.Add(@"Schedule");
            this.id52_Variation = Reader.NameTable.Add(@"Variation");
            this.id137_DSLPDU = Reader.NameTable.Add(@"DSLPDU");
            this.id27_COMPU_SCALE = Reader.NameTable.Add(@"COMPU_SCALE");
            this.id31_VT = Reader.NameTable.Add(@"VT");
            // id2_Item is interned the same way as the other names. Every name match requires it
            // as the namespace, and it is also the xsi:type name accepted by the readers of types
            // that have no type-name field of their own.
            this.id2_Item = Reader.NameTable.Add(@"");
            this.id38_BoardType = Reader.NameTable.Add(@"BoardType");
            this.id62_BusSystemCaptureLPDU = Reader.NameTable.Add(@"BusSystemCaptureLPDU");
            this.id77_SendWakeup = Reader.NameTable.Add(@"SendWakeup");
            this.id159_XSD = Reader.NameTable.Add(@"XSD");
            this.id122_Error = Reader.NameTable.Add(@"Error");
            this.id126_DsLINDatabases = Reader.NameTable.Add(@"DsLINDatabases");
            this.id116_DynamicCountdown = Reader.NameTable.Add(@"DynamicCountdown");
            this.id75_isMaster = Reader.NameTable.Add(@"isMaster");
            this.id110_TriggerEvent = Reader.NameTable.Add(@"TriggerEvent");
            this.id64_RXTime = Reader.NameTable.Add(@"RXTime");
            this.id138_Sender = Reader.NameTable.Add(@"Sender");
            this.id55_Database = Reader.NameTable.Add(@"Database");
            this.id124_Switch = Reader.NameTable.Add(@"Switch");
            this.id26_VariableName = Reader.NameTable.Add(@"VariableName");
            this.id125_ActiveVariation = Reader.NameTable.Add(@"ActiveVariation");
            this.id74_BusSystemNetworkNode = Reader.NameTable.Add(@"BusSystemNetworkNode");
            this.id112_PreCRC = Reader.NameTable.Add(@"PreCRC");
            this.id88_TXLPDU = Reader.NameTable.Add(@"TXLPDU");
            this.id44_Name = Reader.NameTable.Add(@"Name");
            this.id54_BusName = Reader.NameTable.Add(@"BusName");
            this.id99_ISignals = Reader.NameTable.Add(@"ISignals");
            this.id17_TimeStamp = Reader.NameTable.Add(@"TimeStamp");
            this.id35_BusSystemController = Reader.NameTable.Add(@"BusSystemController");
            this.id32_Scale = Reader.NameTable.Add(@"Scale");
            this.id151_Protocol = Reader.NameTable.Add(@"Protocol");
            this.id57_TrcFilePath = Reader.NameTable.Add(@"TrcFilePath");
            this.id45_attuaVFSetting = Reader.NameTable.Add(@"attuaVFSetting");
            this.id21_Type = Reader.NameTable.Add(@"Type");
            this.id9_BusSystemLINDetails = Reader.NameTable.Add(@"BusSystemLINDetails");
            this.id128_DSLINDatabase = Reader.NameTable.Add(@"DSLINDatabase");
            this.id113_PostCRC = Reader.NameTable.Add(@"PostCRC");
            this.id33_Unit = Reader.NameTable.Add(@"Unit");
            this.id23_TrcFileHierarchy = Reader.NameTable.Add(@"TrcFileHierarchy");
            // The root element name; Read52_torneTec throws for any other root.
            this.id1_torneTec = Reader.NameTable.Add(@"torneTec");
            this.id50_Enable = Reader.NameTable.Add(@"Enable");
            this.id7_LINBusSystemContainer = Reader.NameTable.Add(@"LINBusSystemContainer");
            this.id79_WakeupReceived = Reader.NameTable.Add(@"WakeupReceived");
            this.id84_Source = Reader.NameTable.Add(@"Source");
            this.id47_Variations = Reader.NameTable.Add(@"Variations");
            this.id135_AssociatedLPDUs = Reader.NameTable.Add(@"AssociatedLPDUs");
            this.id127_LINDatabaseContainer = Reader.NameTable.Add(@"LINDatabaseContainer");
            this.id153_VariantID = Reader.NameTable.Add(@"VariantID");
            this.id11_Monitoring = Reader.NameTable.Add(@"Monitoring");
            this.id121_DLC_Setpoint = Reader.NameTable.Add(@"DLC_Setpoint");
            this.id3_GUID = Reader.NameTable.Add(@"GUID");
            this.id115_Algorithm = Reader.NameTable.Add(@"Algorithm");
            this.id148_DSLINNetworkNode = Reader.NameTable.Add(@"DSLINNetworkNode");
            this.id10_Controller = Reader.NameTable.Add(@"Controller");
            this.id80_LPDUs = Reader.NameTable.Add(@"LPDUs");
            this.id156_RTICANMM = Reader.NameTable.Add(@"RTICANMM");
            this.id19_BusSystemRawDataDisplay = Reader.NameTable.Add(@"BusSystemRawDataDisplay");
            this.id71_Display = Reader.NameTable.Add(@"Display");
            this.id60_BusSystemCaptureLPDUs = Reader.NameTable.Add(@"BusSystemCaptureLPDUs");
            this.id40_BreakLength = Reader.NameTable.Add(@"BreakLength");
            this.id117_DynamicAlgorithm = Reader.NameTable.Add(@"DynamicAlgorithm");
            this.id70_Manipulation = Reader.NameTable.Add(@"Manipulation");
            this.id94_UserChecksum = Reader.NameTable.Add(@"UserChecksum");
            this.id130_DSLPDUs = Reader.NameTable.Add(@"DSLPDUs");
            this.id97_CustomCode = Reader.NameTable.Add(@"CustomCode");
            this.id129_DatabaseName = Reader.NameTable.Add(@"DatabaseName");
            this.id58_NetworkNodes = Reader.NameTable.Add(@"NetworkNodes");
            this.id63_RXStatus = Reader.NameTable.Add(@"RXStatus");
            // Must come last only because it is the final name added; the order of these
            // assignments has no effect on matching.
            this.id83_BusSystemNetworkNodeSchedule = Reader.NameTable.Add(@"BusSystemNetworkNodeSchedule");
        }
    }
}
