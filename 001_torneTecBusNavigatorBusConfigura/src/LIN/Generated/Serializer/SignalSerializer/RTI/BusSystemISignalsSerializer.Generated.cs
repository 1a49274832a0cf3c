/*
 * Reads and writes a tree of signal definitions as XML, with the root element ISignals holding
 * ISignal entries. Each ISignal holds optional Value, Constant, ManipulationSwitch and
 * DynamicSignal parts, and each part's TrcFeature ends in CODING_TYPE lists of COMPU_SCALE and
 * COMPU_CONST ranges. BusSystemISignalsSerializer is the public entry point: it checks the root
 * element, then hands work to a reader or writer object. The abstract base XmlSerializer1 creates
 * those objects, which is why the casts in Serialize and Deserialize hold. The reader walks down
 * the tree with one ReadN method per element type, and each method consumes its element fully
 * before returning to its parent's loop. The writer mirrors that nesting with one WriteN method
 * per type, emitting children in the fixed order the reader's CODING_TYPE state machine expects.
 */
#pragma warning disable 1591

namespace torneTec.BusNavigator.BusConfigurationDocument.LIN.Generated.Serializer.SignalSerializer.RTI {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using torneTec.BusNavigator.BusConfigurationDocument.LIN.Generated;
    using torneTec.BusNavigator.BusConfigurationDocument.LIN.Generated.Serializer.SignalSerializer.RTI;
    
    
    /// <summary>
    /// This class can be used for serialization and deserialization
    /// of the Root element.
    /// </summary>
    /// <remarks>
    /// <code>
    ///  Example:
    ///    Create an instance of this class:
    ///       BusSystemISignalsSerializer serializer = new BusSystemISignalsSerializer();
    ///    Serialize an object (of type 
    ///    torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignals)
    ///       serializer.Serialize(textWriter or XmlWriter or streamObject, objectToSerialize);
    ///    Deserialize. Call the CanDeserialize method to test if the deserializer
    ///    can handle the object in the stream. If the method returns true, then
    ///    call Deserialize.
    ///       if (serializer.CanDeserialize(xmlReader, "RootNameInXml"))
    ///         torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignals o; 
    ///         o = (torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignals)serializer.Deserialize(xmlReader);
    /// </code>
    /// </remarks>
    public sealed class BusSystemISignalsSerializer : XmlSerializer1 {
        /// <summary>
        /// IsStartElement first moves the reader past whitespace, comments and processing
        /// instructions, so this check can advance the reader. It returns true only when the next
        /// content node is a start element named ISignals in the given namespace. Deserialize
        /// should then be called on the same reader without moving it.
        /// </summary>
        public override Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
            return xmlReader.IsStartElement(@"ISignals", @"");
        }
        
        /// <summary>
        /// The cast holds because XmlSerializer1.CreateWriter always supplies an
        /// XmlSerializationWriterBusSystemISignals. The object arrives untyped, and Write9 casts it
        /// to BusSystemISignals, so passing any other type fails with InvalidCastException.
        /// </summary>
        protected override void Serialize(System.Object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
            ((XmlSerializationWriterBusSystemISignals)(writer)).Write9_BusSystemISignals(objectToSerialize);
        }
        
        /// <summary>
        /// The cast holds because XmlSerializer1.CreateReader always supplies an
        /// XmlSerializationReaderBusSystemISignals. The result is the object built by Read9, or
        /// null when the input holds no element.
        /// </summary>
        protected override System.Object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
            return ((XmlSerializationReaderBusSystemISignals)(reader)).Read9_BusSystemISignals();
        }
    }
    
    /// <summary>
    /// Each ReadN method consumes exactly one element, including its end tag, and leaves the reader
    /// on the following sibling. That contract is what lets the parent loops call the methods back
    /// to back without extra positioning.
    /// </summary>
    public class XmlSerializationReaderBusSystemISignals : System.Xml.Serialization.XmlSerializationReader {
        
        /// <summary>
        /// Each id field holds the name-table instance of one element, attribute or type name, set
        /// once by InitIDs. The Read methods compare Reader.LocalName and Reader.NamespaceURI
        /// against these fields by object reference instead of by string content.
        /// </summary>
        private string id11_BusSystemISignalDynamicSignal;
        
        private string id23_VT;
        
        private string id14_Tunable;
        
        private string id25_Unit;
        
        private string id19_COMPU_SCALE;
        
        private string id5_BusSystemISignal;
        
        private string id4_ISignal;
        
        private string id6_Name;
        
        private string id24_Scale;
        
        private string id21_UpperLimit;
        
        private string id12_Countdown;
        
        /// <summary>
        /// Despite its field name, this holds the atom for "ISignals", which is the root element
        /// and type name checked by Read9 and Read8.
        /// </summary>
        private string id1_BusSystemISignals;
        
        private string id18_VariableName;
        
        private string id22_LowerLimit;
        
        private string id3_Type;
        
        private string id15_TrcFileHierarchy;
        
        /// <summary>
        /// Every element and attribute match in this reader uses this atom as the namespace. The
        /// CODING_TYPE, COMPU_SCALE and COMPU_CONST readers also use it as the expected xsi:type
        /// name.
        /// </summary>
        private string id2_Item;
        
        private string id10_DynamicSignal;
        
        private string id13_TrcFeature;
        
        private string id7_Value;
        
        private string id16_CODING_TYPE;
        
        private string id9_ManipulationSwitch;
        
        private string id17_DataType;
        
        private string id20_COMPU_CONST;
        
        private string id8_Constant;
        
        /// <summary>
        /// Entry point called by Deserialize. It accepts only an ISignals element in the id2_Item
        /// namespace as the root. Wrong root elements throw, while a non-element position (for
        /// example, end of input) is reported through UnknownNode and yields null.
        /// </summary>
        public object Read9_BusSystemISignals() {
            object o = null;
            Reader.MoveToContent();
            if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                // The reference comparisons work only because the XmlReader returns the same
                // string instances that InitIDs stored for names in its NameTable.
                if (((object)(Reader.LocalName) == (object)(id1_BusSystemISignals) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                    o = Read8_BusSystemISignals(true, true);
                }
                else {
                    // A root element with any other name or namespace aborts the whole
                    // deserialization.
                    throw CreateUnknownNodeException();
                }
            }
            else {
                UnknownNode(null, @":BusSystemISignals");
            }
            return (object)o;
        }
        
        /// <summary>
        /// Builds one BusSystemISignals. Read9 passes isNullable true, so an xsi:nil root returns
        /// null. An xsi:type attribute, if present, must name exactly ISignals in the id2_Item
        /// namespace; otherwise the read throws.
        /// </summary>
        private BusSystemISignals Read8_BusSystemISignals(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            if ((checkType && !(xsiType == null))) {
                if (((object)(xsiType.Name) != (object)(id1_BusSystemISignals) || (object)(xsiType.Namespace) != (object)(id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignals o;
            o = new torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignals();
            // The list is created before any attribute or child is read, so even an empty or
            // childless ISignals element yields an empty Signals list rather than null.
            if ((o.Signals == null)) {
                o.Signals = new System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignal>();
            }
            System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignal> a_1 = (System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignal>)o.Signals;
            // Slot 0 records that Type has been assigned, so only the first matching attribute
            // sets it.
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (!paramsRead[0] && ((object)(Reader.LocalName) == (object)(id3_Type) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                    o.@Type = Reader.Value;
                    paramsRead[0] = true;
                }
                else if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)), @":Type");
                }
            }
            // MoveToElement returns from the attribute nodes to the element itself, because
            // IsEmptyElement is only meaningful when the reader is positioned on the element.
            Reader.MoveToElement();
            // For a self-closing <ISignals Type="x"/>, Skip moves past the element and the object
            // is returned with Type set and an empty Signals list. No end tag is read in this
            // case.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations0 = 0;
            int readerCount0 = ReaderCount;
            // The loop runs over the children until the matching end tag, or until the input ends
            // if it is truncated.
            while ((Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((object)(Reader.LocalName) == (object)(id4_ISignal) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                        // Signals are appended in document order, and each is read with isNullable
                        // false, so xsi:nil on an ISignal is not honored. Child elements with any
                        // other name, and text nodes, are reported and skipped.
                        if ((a_1 == null)) Reader.Skip();
                        else a_1.Add(Read7_BusSystemISignal(false, true));
                    }
                    else {
                        UnknownNode(((object)(o)), @":ISignal");
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":ISignal");
                }
                // MoveToContent skips whitespace and comments so the next pass sees an element or
                // an end tag.
                Reader.MoveToContent();
                // CheckReaderCount receives the iteration counter and the reader count taken
                // before the loop, so it can detect a loop that stops advancing the reader.
                CheckReaderCount(ref whileIterations0, ref readerCount0);
            }
            // ReadEndElement consumes </ISignals>, leaving the reader after the root as Read9
            // expects.
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Builds one BusSystemISignal from a Name attribute and up to four optional child
        /// elements, which may appear in any order. Members whose elements are absent keep the
        /// values a new BusSystemISignal holds.
        /// </summary>
        private BusSystemISignal Read7_BusSystemISignal(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            if ((checkType && !(xsiType == null))) {
                if (((object)(xsiType.Name) != (object)(id5_BusSystemISignal) || (object)(xsiType.Namespace) != (object)(id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignal o;
            o = new torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignal();
            // Slot 0 guards the Name attribute and slots 1 to 4 guard Value, Constant,
            // ManipulationSwitch and DynamicSignal. Once a slot is set, a repeat of that element
            // falls to UnknownNode. For example, two Value children put the first into o.Value and
            // report the second.
            bool[] paramsRead = new bool[5];
            while (Reader.MoveToNextAttribute()) {
                if (!paramsRead[0] && ((object)(Reader.LocalName) == (object)(id6_Name) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                    o.@Name = Reader.Value;
                    paramsRead[0] = true;
                }
                else if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)), @":Name");
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations1 = 0;
            int readerCount1 = ReaderCount;
            while ((Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // Value, Constant and ManipulationSwitch share the TrcFeature shape, so all
                    // three are read by Read5.
                    if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(id7_Value) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                        o.@Value = Read5_TrcFeature(false, true);
                        paramsRead[1] = true;
                    }
                    else if ((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(id8_Constant) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                        o.@Constant = Read5_TrcFeature(false, true);
                        paramsRead[2] = true;
                    }
                    else if ((!paramsRead[3] && ((object)(Reader.LocalName) == (object)(id9_ManipulationSwitch) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                        o.@ManipulationSwitch = Read5_TrcFeature(false, true);
                        paramsRead[3] = true;
                    }
                    else if ((!paramsRead[4] && ((object)(Reader.LocalName) == (object)(id10_DynamicSignal) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                        // DynamicSignal has its own shape and is read by Read6, which in turn
                        // reads its children with Read5.
                        o.@DynamicSignal = Read6_BusSystemISignalDynamicSignal(false, true);
                        paramsRead[4] = true;
                    }
                    else {
                        // The text lists the accepted element names for the unknown-node report;
                        // it does not affect parsing.
                        UnknownNode(((object)(o)), @":Value, :Constant, :ManipulationSwitch, :DynamicSignal");
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":Value, :Constant, :ManipulationSwitch, :DynamicSignal");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations1, ref readerCount1);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Builds one BusSystemISignalDynamicSignal. It accepts no attributes except namespace
        /// declarations, and at most one Countdown and one Value child, each shaped as a
        /// TrcFeature.
        /// </summary>
        private BusSystemISignalDynamicSignal Read6_BusSystemISignalDynamicSignal(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            if ((checkType && !(xsiType == null))) {
                if (((object)(xsiType.Name) != (object)(id11_BusSystemISignalDynamicSignal) || (object)(xsiType.Namespace) != (object)(id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignalDynamicSignal o;
            o = new torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignalDynamicSignal();
            // Slot 0 guards Countdown and slot 1 guards Value, so the first occurrence of each
            // wins and repeats are reported.
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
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
            int whileIterations2 = 0;
            int readerCount2 = ReaderCount;
            while ((Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(id12_Countdown) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                        o.@Countdown = Read5_TrcFeature(false, true);
                        paramsRead[0] = true;
                    }
                    else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(id7_Value) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                        o.@Value = Read5_TrcFeature(false, true);
                        paramsRead[1] = true;
                    }
                    else {
                        UnknownNode(((object)(o)), @":Countdown, :Value");
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":Countdown, :Value");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations2, ref readerCount2);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Builds one TrcFeature. It reads the Type and Tunable attributes, then four optional
        /// children in any order. Three of the children are plain text elements; CODING_TYPE is a
        /// nested structure read by Read4.
        /// </summary>
        private TrcFeature Read5_TrcFeature(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            if ((checkType && !(xsiType == null))) {
                if (((object)(xsiType.Name) != (object)(id13_TrcFeature) || (object)(xsiType.Namespace) != (object)(id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            torneTec.BusNavigator.BusConfigurationDocument.TrcFeature o;
            o = new torneTec.BusNavigator.BusConfigurationDocument.TrcFeature();
            // The six slots are shared between children and attributes. Slots 0 to 3 guard
            // TrcFileHierarchy, CODING_TYPE, DataType and VariableName; slots 4 and 5 guard the
            // Type and Tunable attributes.
            bool[] paramsRead = new bool[6];
            while (Reader.MoveToNextAttribute()) {
                if (!paramsRead[4] && ((object)(Reader.LocalName) == (object)(id3_Type) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                    o.@Type = Reader.Value;
                    paramsRead[4] = true;
                }
                else if (!paramsRead[5] && ((object)(Reader.LocalName) == (object)(id14_Tunable) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                    // XmlConvert.ToBoolean accepts "true", "false", "1" and "0" after trimming
                    // whitespace. Any other value throws FormatException, which ends the whole
                    // deserialization.
                    o.@Tunable = System.Xml.XmlConvert.ToBoolean(Reader.Value);
                    paramsRead[5] = true;
                }
                else if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)), @":Type, :Tunable");
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations3 = 0;
            int readerCount3 = ReaderCount;
            while ((Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(id15_TrcFileHierarchy) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                        // ReadElementString returns the element's text and moves past its end tag.
                        // It throws if the element contains child elements, so these three members
                        // must be simple text elements.
                        o.@TrcFileHierarchy = Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(id16_CODING_TYPE) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                        // Only this child is structured. Read4 consumes the whole CODING_TYPE
                        // element and returns a TrcFeatureCODING_TYPE.
                        o.@CodingType = Read4_TrcFeatureCODING_TYPE(false, true);
                        paramsRead[1] = true;
                    }
                    else if ((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(id17_DataType) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                        o.@DataType = Reader.ReadElementString();
                        paramsRead[2] = true;
                    }
                    else if ((!paramsRead[3] && ((object)(Reader.LocalName) == (object)(id18_VariableName) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                        o.@VariableName = Reader.ReadElementString();
                        paramsRead[3] = true;
                    }
                    else {
                        UnknownNode(((object)(o)), @":TrcFileHierarchy, :CODING_TYPE, :DataType, :VariableName");
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":TrcFileHierarchy, :CODING_TYPE, :DataType, :VariableName");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations3, ref readerCount3);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Builds one TrcFeatureCODING_TYPE from a run of COMPU_SCALE children followed by a run of
        /// COMPU_CONST children. Unlike the other readers, any xsi:type here is checked against the
        /// id2_Item atom for both name and namespace.
        /// </summary>
        private TrcFeatureCODING_TYPE Read4_TrcFeatureCODING_TYPE(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            if ((checkType && !(xsiType == null))) {
                if (((object)(xsiType.Name) != (object)(id2_Item) || (object)(xsiType.Namespace) != (object)(id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPE o;
            o = new torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPE();
            // Both lists are created before reading, so a CODING_TYPE element with no children
            // yields two empty lists rather than nulls.
            if ((o.CompuScale == null)) {
                o.CompuScale = new System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_SCALE>();
            }
            System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_SCALE> a_1 = (System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_SCALE>)o.CompuScale;
            if ((o.CompuConst == null)) {
                o.CompuConst = new System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_CONST>();
            }
            System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_CONST> a1_1 = (System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_CONST>)o.CompuConst;
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            // The state enforces order: state 0 collects COMPU_SCALE, state 1 collects
            // COMPU_CONST, and state 2 rejects everything. For the sequence SCALE, SCALE, CONST,
            // SCALE, the first two go to CompuScale. CONST moves the state to 1 and is then added
            // to CompuConst. The final SCALE moves the state to 2 and is then reported as unknown
            // and skipped.
            int state = 0;
            Reader.MoveToContent();
            int whileIterations5 = 0;
            int readerCount5 = ReaderCount;
            while ((Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    switch (state) {
                        case 0:
                        {
                            if (((object)(Reader.LocalName) == (object)(id19_COMPU_SCALE) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                if ((a_1 == null)) Reader.Skip();
                                else a_1.Add(Read2_Item(false, true));
                            }
                            else {
                                // The element that triggers the change is not consumed on this
                                // pass. MoveToContent leaves the reader on it, so the next pass
                                // re-examines the same element under state 1.
                                state = 1;
                            }
                        }
                        break;
                        case 1:
                        {
                            if (((object)(Reader.LocalName) == (object)(id20_COMPU_CONST) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                if ((a1_1 == null)) Reader.Skip();
                                else a1_1.Add(Read3_Item(false, true));
                            }
                            else {
                                // As with the change to state 1, the current element stays unread
                                // and is handled by the default branch on the next pass.
                                state = 2;
                            }
                        }
                        break;
                        default:
                        {
                            // Once in state 2, every remaining child element is reported and
                            // skipped until the end tag is reached.
                            UnknownNode(((object)(o)));
                        }
                        break;
                    }
                }
                else {
                    UnknownNode(((object)(o)));
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations5, ref readerCount5);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Builds one COMPU_CONST entry from its UpperLimit, LowerLimit and VT attributes. The
        /// element is expected to be empty, so any child node it contains is reported as unknown.
        /// </summary>
        private TrcFeatureCODING_TYPECOMPU_CONST Read3_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            if ((checkType && !(xsiType == null))) {
                if (((object)(xsiType.Name) != (object)(id2_Item) || (object)(xsiType.Namespace) != (object)(id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_CONST o;
            o = new torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_CONST();
            bool[] paramsRead = new bool[3];
            while (Reader.MoveToNextAttribute()) {
                if (!paramsRead[0] && ((object)(Reader.LocalName) == (object)(id21_UpperLimit) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                    // XmlConvert.ToSingle parses the XML Schema float form, for example "1.5",
                    // "INF" or "NaN", independent of culture. A value such as "1,5" throws
                    // FormatException and ends the deserialization.
                    o.@UpperLimit = System.Xml.XmlConvert.ToSingle(Reader.Value);
                    paramsRead[0] = true;
                }
                else if (!paramsRead[1] && ((object)(Reader.LocalName) == (object)(id22_LowerLimit) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                    o.@LowerLimit = System.Xml.XmlConvert.ToSingle(Reader.Value);
                    paramsRead[1] = true;
                }
                else if (!paramsRead[2] && ((object)(Reader.LocalName) == (object)(id23_VT) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                    // VT is kept as the raw attribute text, with no conversion.
                    o.@VT = Reader.Value;
                    paramsRead[2] = true;
                }
                else if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)), @":UpperLimit, :LowerLimit, :VT");
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations6 = 0;
            int readerCount6 = ReaderCount;
            // There is no accepted content here, so every child, whether an element or text, goes
            // to UnknownNode, and the loop only serves to skip past it.
            while ((Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    UnknownNode(((object)(o)), string.Empty);
                }
                else {
                    UnknownNode(((object)(o)), string.Empty);
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations6, ref readerCount6);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Builds one COMPU_SCALE entry from four attributes: three floats and the Unit string. The
        /// writer omits Scale when it equals 1. A document written that way, when read back, leaves
        /// Scale at whatever value a new TrcFeatureCODING_TYPECOMPU_SCALE holds.
        /// </summary>
        private TrcFeatureCODING_TYPECOMPU_SCALE Read2_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            if ((checkType && !(xsiType == null))) {
                if (((object)(xsiType.Name) != (object)(id2_Item) || (object)(xsiType.Namespace) != (object)(id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_SCALE o;
            o = new torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_SCALE();
            bool[] paramsRead = new bool[4];
            while (Reader.MoveToNextAttribute()) {
                if (!paramsRead[0] && ((object)(Reader.LocalName) == (object)(id21_UpperLimit) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                    o.@UpperLimit = System.Xml.XmlConvert.ToSingle(Reader.Value);
                    paramsRead[0] = true;
                }
                else if (!paramsRead[1] && ((object)(Reader.LocalName) == (object)(id22_LowerLimit) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                    o.@LowerLimit = System.Xml.XmlConvert.ToSingle(Reader.Value);
                    paramsRead[1] = true;
                }
                else if (!paramsRead[2] && ((object)(Reader.LocalName) == (object)(id24_Scale) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                    // Scale uses the same culture-independent float parsing as the limits, so
                    // malformed text throws rather than defaulting.
                    o.@Scale = System.Xml.XmlConvert.ToSingle(Reader.Value);
                    paramsRead[2] = true;
                }
                else if (!paramsRead[3] && ((object)(Reader.LocalName) == (object)(id25_Unit) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                    o.@Unit = Reader.Value;
                    paramsRead[3] = true;
                }
                else if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)), @":UpperLimit, :LowerLimit, :Scale, :Unit");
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
            int readerCount7 = ReaderCount;
            // As in Read3, the element is expected to be empty, so any content is reported as
            // unknown and skipped.
            while ((Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    UnknownNode(((object)(o)), string.Empty);
                }
                else {
                    UnknownNode(((object)(o)), string.Empty);
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations7, ref readerCount7);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// No read callbacks are registered, so only the ReadN methods in this class build objects.
        /// </summary>
        protected override void InitCallbacks() {
        }
        
        /// <summary>
        /// Adds each name to the reader's NameTable and stores the returned instance in its id
        /// field. This must have run before any ReadN method, because all element and attribute
        /// matching compares against these instances by reference.
        /// </summary>
        protected override void InitIDs() {
            id11_BusSystemISignalDynamicSignal = Reader.NameTable.Add(@"BusSystemISignalDynamicSignal");
            id23_VT = Reader.NameTable.Add(@"VT");
            id14_Tunable = Reader.NameTable.Add(@"Tunable");
            id25_Unit = Reader.NameTable.Add(@"Unit");
            id19_COMPU_SCALE = Reader.NameTable.Add(@"COMPU_SCALE");
            id5_BusSystemISignal = Reader.NameTable.Add(@"BusSystemISignal");
            id4_ISignal = Reader.NameTable.Add(@"ISignal");
            id6_Name = Reader.NameTable.Add(@"Name");
            id24_Scale = Reader.NameTable.Add(@"Scale");
            id21_UpperLimit = Reader.NameTable.Add(@"UpperLimit");
            id12_Countdown = Reader.NameTable.Add(@"Countdown");
            // The root element and type are matched under the name ISignals, not the class name.
            id1_BusSystemISignals = Reader.NameTable.Add(@"ISignals");
            id18_VariableName = Reader.NameTable.Add(@"VariableName");
            id22_LowerLimit = Reader.NameTable.Add(@"LowerLimit");
            id3_Type = Reader.NameTable.Add(@"Type");
            id15_TrcFileHierarchy = Reader.NameTable.Add(@"TrcFileHierarchy");
            id2_Item = Reader.NameTable.Add(@"");
            id10_DynamicSignal = Reader.NameTable.Add(@"DynamicSignal");
            id13_TrcFeature = Reader.NameTable.Add(@"TrcFeature");
            id7_Value = Reader.NameTable.Add(@"Value");
            id16_CODING_TYPE = Reader.NameTable.Add(@"CODING_TYPE");
            id9_ManipulationSwitch = Reader.NameTable.Add(@"ManipulationSwitch");
            id17_DataType = Reader.NameTable.Add(@"DataType");
            id20_COMPU_CONST = Reader.NameTable.Add(@"COMPU_CONST");
            id8_Constant = Reader.NameTable.Add(@"Constant");
        }
    }
    
    /// <summary>
    /// Produces the XML that XmlSerializationReaderBusSystemISignals reads back. The structure is
    /// the same, but optional children are emitted in one fixed order, while the reader accepts
    /// most of them in any order.
    /// </summary>
    public class XmlSerializationWriterBusSystemISignals : System.Xml.Serialization.XmlSerializationWriter {

        /// <summary>
        /// Entry point called by Serialize. A null root is written as a nil ISignals element
        /// instead of throwing.
        /// </summary>
        public void Write9_BusSystemISignals(object o) {
            WriteStartDocument();
            if (o == null) {
                WriteNullTagLiteral(@"ISignals", @"");
                return;
            }
            TopLevelElement();
            // The root is written with isNullable true and needType false, so no xsi:type
            // attribute is emitted and the object must be exactly BusSystemISignals.
            Write8_BusSystemISignals(@"ISignals", @"", ((torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignals)o), true, false);
        }
        
        /// <summary>
        /// Every WriteN method starts the same way. A null object writes a nil tag only when
        /// isNullable is true and otherwise writes nothing. A non-null object whose runtime type is
        /// a subclass throws when needType is false, which is the case at every call site in this
        /// writer.
        /// </summary>
        private void Write8_BusSystemISignals(string n, string ns, torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignals o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType && !(o.GetType() == typeof(torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignals))) throw CreateUnknownTypeException(o);
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"ISignals", @"");
            // The Type attribute comes first because attributes must be written before any child
            // element.
            WriteAttribute(@"Type", @"", ((string)o.@Type));
            System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignal> a_1 = (System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignal>)((System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignal>)o.@Signals);
            // A null Signals list writes no ISignal children. Null entries inside the list are
            // skipped silently, because Write7 receives isNullable false.
            if (((System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignal>)a_1) != null) {
                for (int ia = 0; ia < a_1.Count; ia++) {
                    Write7_BusSystemISignal(@"ISignal", @"", ((torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignal)a_1[ia]), false, false);
                }
            }
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes the Name attribute, then whichever of Value, Constant, ManipulationSwitch and
        /// DynamicSignal are non-null, in that order. Omitted members are simply absent, and Read7
        /// leaves them at their defaults when reading back.
        /// </summary>
        private void Write7_BusSystemISignal(string n, string ns, torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignal o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType && !(o.GetType() == typeof(torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignal))) throw CreateUnknownTypeException(o);
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"BusSystemISignal", @"");
            WriteAttribute(@"Name", @"", ((string)o.@Name));
            if (((torneTec.BusNavigator.BusConfigurationDocument.TrcFeature)o.@Value) != null) {
                Write5_TrcFeature(@"Value", @"", ((torneTec.BusNavigator.BusConfigurationDocument.TrcFeature)o.@Value), false, false);
            }
            if (((torneTec.BusNavigator.BusConfigurationDocument.TrcFeature)o.@Constant) != null) {
                Write5_TrcFeature(@"Constant", @"", ((torneTec.BusNavigator.BusConfigurationDocument.TrcFeature)o.@Constant), false, false);
            }
            if (((torneTec.BusNavigator.BusConfigurationDocument.TrcFeature)o.@ManipulationSwitch) != null) {
                Write5_TrcFeature(@"ManipulationSwitch", @"", ((torneTec.BusNavigator.BusConfigurationDocument.TrcFeature)o.@ManipulationSwitch), false, false);
            }
            if (((torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignalDynamicSignal)o.@DynamicSignal) != null) {
                Write6_BusSystemISignalDynamicSignal(@"DynamicSignal", @"", ((torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignalDynamicSignal)o.@DynamicSignal), false, false);
            }
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes Countdown then Value, each only when non-null and each in TrcFeature form via
        /// Write5.
        /// </summary>
        private void Write6_BusSystemISignalDynamicSignal(string n, string ns, torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignalDynamicSignal o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType && !(o.GetType() == typeof(torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignalDynamicSignal))) throw CreateUnknownTypeException(o);
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"BusSystemISignalDynamicSignal", @"");
            if (((torneTec.BusNavigator.BusConfigurationDocument.TrcFeature)o.@Countdown) != null) {
                Write5_TrcFeature(@"Countdown", @"", ((torneTec.BusNavigator.BusConfigurationDocument.TrcFeature)o.@Countdown), false, false);
            }
            if (((torneTec.BusNavigator.BusConfigurationDocument.TrcFeature)o.@Value) != null) {
                Write5_TrcFeature(@"Value", @"", ((torneTec.BusNavigator.BusConfigurationDocument.TrcFeature)o.@Value), false, false);
            }
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes Type and the Tunable flag as attributes, then TrcFileHierarchy, CODING_TYPE,
        /// DataType and VariableName as children in that order. Read5 accepts the children in any
        /// order, so this order is a convention rather than a requirement.
        /// </summary>
        private void Write5_TrcFeature(string n, string ns, torneTec.BusNavigator.BusConfigurationDocument.TrcFeature o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType && !(o.GetType() == typeof(torneTec.BusNavigator.BusConfigurationDocument.TrcFeature))) throw CreateUnknownTypeException(o);
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"TrcFeature", @"");
            WriteAttribute(@"Type", @"", ((string)o.@Type));
            // The flag is always emitted, as "true" or "false", even when false, so Read5 never
            // falls back to a default for Tunable on a document written here.
            WriteAttribute(@"Tunable", @"", System.Xml.XmlConvert.ToString(((bool)o.@Tunable)));
            WriteElementString(@"TrcFileHierarchy", @"", ((string)o.@TrcFileHierarchy));
            if (((torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPE)o.@CodingType) != null) {
                Write4_TrcFeatureCODING_TYPE(@"CODING_TYPE", @"", ((torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPE)o.@CodingType), false, false);
            }
            WriteElementString(@"DataType", @"", ((string)o.@DataType));
            WriteElementString(@"VariableName", @"", ((string)o.@VariableName));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes every COMPU_SCALE before any COMPU_CONST. Read4's state machine depends on this
        /// order: a scale entry written after a constant entry would be skipped as unknown on
        /// reading.
        /// </summary>
        private void Write4_TrcFeatureCODING_TYPE(string n, string ns, torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPE o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType && !(o.GetType() == typeof(torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPE))) throw CreateUnknownTypeException(o);
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(null, @"");
            // A null CompuScale or CompuConst list writes no entries of that kind. Read4 then
            // produces an empty list in its place.
            System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_SCALE> a_1 = (System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_SCALE>)((System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_SCALE>)o.@CompuScale);
            if (((System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_SCALE>)a_1) != null) {
                for (int ia = 0; ia < a_1.Count; ia++) {
                    Write2_Item(@"COMPU_SCALE", @"", ((torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_SCALE)a_1[ia]), false, false);
                }
            }
            System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_CONST> a1_1 = (System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_CONST>)((System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_CONST>)o.@CompuConst);
            if (((System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_CONST>)a1_1) != null) {
                for (int ia = 0; ia < a1_1.Count; ia++) {
                    Write3_Item(@"COMPU_CONST", @"", ((torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_CONST)a1_1[ia]), false, false);
                }
            }
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes one COMPU_CONST entry as an empty element with three attributes. The floats use
        /// XmlConvert's culture-independent form, which Read3's XmlConvert.ToSingle reads back.
        /// </summary>
        private void Write3_Item(string n, string ns, torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_CONST o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType && !(o.GetType() == typeof(torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_CONST))) throw CreateUnknownTypeException(o);
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(null, @"");
            WriteAttribute(@"UpperLimit", @"", System.Xml.XmlConvert.ToString(((float)o.@UpperLimit)));
            WriteAttribute(@"LowerLimit", @"", System.Xml.XmlConvert.ToString(((float)o.@LowerLimit)));
            WriteAttribute(@"VT", @"", ((string)o.@VT));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes one COMPU_SCALE entry as an empty element. UpperLimit, LowerLimit and Unit are
        /// always written, while Scale is written only when it differs from 1.
        /// </summary>
        private void Write2_Item(string n, string ns, torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_SCALE o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType && !(o.GetType() == typeof(torneTec.BusNavigator.BusConfigurationDocument.TrcFeatureCODING_TYPECOMPU_SCALE))) throw CreateUnknownTypeException(o);
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(null, @"");
            WriteAttribute(@"UpperLimit", @"", System.Xml.XmlConvert.ToString(((float)o.@UpperLimit)));
            WriteAttribute(@"LowerLimit", @"", System.Xml.XmlConvert.ToString(((float)o.@LowerLimit)));
            // For example, Scale 1 produces no Scale attribute, while Scale 0.5 writes
            // Scale="0.5". Reading a document written with Scale 1 therefore depends on the
            // default in the TrcFeatureCODING_TYPECOMPU_SCALE constructor.
            if (((float)o.@Scale) != ((float)1)) {
                WriteAttribute(@"Scale", @"", System.Xml.XmlConvert.ToString(((float)o.@Scale)));
            }
            WriteAttribute(@"Unit", @"", ((string)o.@Unit));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// No write callbacks are registered, so output comes only from the WriteN methods in this
        /// class.
        /// </summary>
        protected override void InitCallbacks() {
        }
    }
    
    /// <summary>
    /// Pairs the reader and writer for BusSystemISignalsSerializer. Each call creates a fresh
    /// instance, so no reading or writing state carries over between serializations.
    /// </summary>
    public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
        
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
            return new XmlSerializationReaderBusSystemISignals();
        }
        
        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
            return new XmlSerializationWriterBusSystemISignals();
        }
    }
}

#pragma warning restore 1591
