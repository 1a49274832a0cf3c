/*
 * Turns an XML tree of signal containers into objects. Read14_DSRTISignalContainer checks the root
 * and hands down through one Read method per type: container, then signals, then their config
 * parameters, generic settings and a TX/RX settings container, then the generic variable lists.
 * Every Read method follows the same path: an optional xsi:type check and xsi:nil test, attributes
 * matched by name, an early return for an empty element, a loop over child nodes up to the end
 * element, and then ReadEndElement. Names are matched by comparing object references with the
 * atomized strings held in the id fields. Unknown attributes and nodes go to UnknownNode and do
 * not stop the read, while a bad number or an unexpected xsi:type throws.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated.Serializer.SignalSerializer.RTI {
    using torneTec.BusNavigator.BusConfigurationDocument;
    
    
    /// <summary>
    /// Reads a DSRTISignalContainer tree as XmlSerializationWriterDSRTISignalContainer writes it.
    /// Names are compared by reference against strings atomized in the reader's NameTable, so
    /// InitIDs must run before any Read method.
    /// </summary>
    public class XmlSerializationReaderDSRTISignalContainer : System.Xml.Serialization.XmlSerializationReader {
        
        /// <summary>
        /// Each id field holds one name atomized by InitIDs. Every name check compares against
        /// these fields by reference, never by string content.
        /// </summary>
        private string id1_DSRTISignalContainer;
        
        /// <summary>
        /// Holds the empty string. It serves as the namespace in every check, so only unqualified
        /// elements, attributes and type names match.
        /// </summary>
        private string id2_Item;
        
        private string id3_attCount;
        
        private string id4_Sgn;
        
        private string id5_DSRTISignal;
        
        private string id6_attName;
        
        private string id7_attStartBit;
        
        private string id8_Generics;
        
        private string id9_STRC;
        
        private string id10_SgnVar;
        
        private string id11_DSSignalConfigParameter;
        
        private string id12_attType;
        
        private string id13_attVal;
        
        private string id14_attNewVal;
        
        private string id15_DSRTISignalTRCContainer;
        
        private string id16_TX;
        
        private string id17_RX;
        
        private string id18_RTISignalRXSettings;
        
        private string id19_Item;
        
        private string id20_SgnRXVar;
        
        private string id21_DSRTISignalTXSettings;
        
        private string id22_A;
        
        private string id23_Const;
        
        private string id24_GW;
        
        private string id25_GWSw;
        
        private string id26_Sw;
        
        private string id27_DynVal;
        
        private string id28_DynValCntd;
        
        private string id29_Item;
        
        private string id30_SgnTXVar;
        
        private string id31_SgnTXNVar;
        
        private string id32_Item;
        
        private string id33_attValue;
        
        private string id34_attMultiValue;
        
        private string id35_Item;
        
        private string id36_SgnTXOpt;
        
        private string id37_Item;
        
        /// <summary>
        /// Entry point. A root element other than an unqualified DSRTISignalContainer throws. A
        /// non-element root is passed to UnknownNode, and null is returned.
        /// </summary>
        public object Read14_DSRTISignalContainer() {
            object o = null;
            // MoveToContent skips the XML declaration, whitespace and comments, landing on the
            // first element.
            Reader.MoveToContent();
            if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                // The reference comparison is valid because the reader hands back LocalName and
                // NamespaceURI from the same NameTable that InitIDs filled, so equal names are the
                // same instance.
                if ((((object)(Reader.LocalName) == (object)(this.id1_DSRTISignalContainer)) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                    // Nullable, as the writer writes a null root as an xsi:nil element.
                    o = this.Read13_DSRTISignalContainer(true, true);
                }
                else {
                    // A root with any other name throws, and so does a DSRTISignalContainer in
                    // some namespace, since its NamespaceURI is not the empty string.
                    throw this.CreateUnknownNodeException();
                }
            }
            else {
                this.UnknownNode(null, ":DSRTISignalContainer");
            }
            return ((object)(o));
        }
        
        private DSRTISignalContainer Read13_DSRTISignalContainer(bool isNullable, bool checkType) {
            // xsi:type is read only when checkType is set. When the attribute is absent, xsiType
            // is null and no type check follows.
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            // ReadNull is called only for nullable callers. When it finds xsi:nil set, the method
            // returns null after the type check instead of building an object.
            if (isNullable) isNull = this.ReadNull();
            // An element with the right name but an xsi:type naming some other type throws rather
            // than being read.
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id1_DSRTISignalContainer))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTISignalContainer o = new DSRTISignalContainer();
            // The list is created only when the constructor left it null, so Sgn children are
            // appended to whatever list the new object already holds.
            if ((o.SignalList == null)) {
                o.SignalList = new System.Collections.Generic.List<DSRTISignal>();
            }
            System.Collections.Generic.List<DSRTISignal> SignalList_list = o.SignalList;
            // One flag for the single attribute: a second attCount goes to UnknownNode and the
            // first value is kept.
            bool[] paramsRead = new bool[1];
            // xmlns declarations are skipped silently; every other attribute except attCount goes
            // to UnknownNode.
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id3_attCount))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    // Count is kept as text and is never checked against the number of Sgn
                    // children.
                    o.Count = Reader.Value;
                    paramsRead[0] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attCount");
                }
            }
            // MoveToElement returns from the attributes to the element, so that IsEmptyElement and
            // ReadStartElement act on the element itself.
            Reader.MoveToElement();
            // For example, <DSRTISignalContainer attCount="3"/> comes back with Count "3" and an
            // empty signal list.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            // Both counters go to CheckReaderCount on each pass, so the base class can detect a
            // pass that leaves the reader where it was.
            int whileIterations13 = 0;
            int readerCount13 = base.ReaderCount;
            // The loop also stops at XmlNodeType.None, the end of input, so a truncated document
            // still ends the loop; the ReadEndElement that follows then meets no end tag.
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)(this.id4_Sgn))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        if ((SignalList_list == null)) {
                            Reader.Skip();
                        }
                        else {
                            // Each Sgn child is appended in document order; repeats are allowed
                            // because no flag limits them. isNullable is false, so xsi:nil on a
                            // Sgn is not tested and an object is always added.
                            SignalList_list.Add(Read12_DSRTISignal(false, true));
                        }
                    }
                    else {
                        // Any other element, and at 483 any text, goes to UnknownNode, which moves
                        // past it so the loop continues with the next sibling.
                        this.UnknownNode(((object)(o)), ":Sgn");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Sgn");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations13, ref readerCount13);
            }
            // Consumes the container's end tag and leaves the reader on the node after it, where
            // the caller expects it.
            ReadEndElement();
            return o;
        }
        
        private DSRTISignal Read12_DSRTISignal(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id5_DSRTISignal))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTISignal o = new DSRTISignal();
            if ((o.SignalConfigParameters == null)) {
                o.SignalConfigParameters = new System.Collections.Generic.List<DSSignalConfigParameter>();
            }
            System.Collections.Generic.List<DSSignalConfigParameter> SignalConfigParameters_list = o.SignalConfigParameters;
            // Four flags: attName, attStartBit, Generics and STRC are each taken once, and a
            // repeat goes to UnknownNode. SgnVar has no flag and may repeat.
            bool[] paramsRead = new bool[4];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id6_attName))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Name = Reader.Value;
                    paramsRead[0] = true;
                }
                else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id7_attStartBit))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    // XmlConvert.ToInt16 parses the text: "12" gives 12, while "40000" (above
                    // 32767) or "abc" throws and ends the whole read.
                    o.StartBit = System.Xml.XmlConvert.ToInt16(Reader.Value);
                    paramsRead[1] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attName, :attStartBit");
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
            int readerCount12 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // Children are matched by name, not position, so Generics, STRC and SgnVar
                    // elements may come in any order and may interleave.
                    if ((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(this.id8_Generics))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // A signal's Generics element is read as the general settings container by
                        // Read3_Item. The same element name under RX and TX settings is read by
                        // Read7_Item and Read5_Item, so the type depends on the parent.
                        o.Generics = Read3_Item(false, true);
                        paramsRead[2] = true;
                    }
                    else if ((!paramsRead[3] && ((object)(Reader.LocalName) == (object)(this.id9_STRC))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.STRC = Read9_DSRTISignalTRCContainer(false, true);
                        paramsRead[3] = true;
                    }
                    else if ((((object)(Reader.LocalName) == (object)(this.id10_SgnVar))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        if ((SignalConfigParameters_list == null)) {
                            Reader.Skip();
                        }
                        else {
                            // Each SgnVar becomes one DSSignalConfigParameter, appended in
                            // document order.
                            SignalConfigParameters_list.Add(Read11_DSSignalConfigParameter(false, true));
                        }
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":Generics, :STRC, :SgnVar");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Generics, :STRC, :SgnVar");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations12, ref readerCount12);
            }
            ReadEndElement();
            return o;
        }
        
        private DSSignalConfigParameter Read11_DSSignalConfigParameter(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id11_DSSignalConfigParameter))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSSignalConfigParameter o = new DSSignalConfigParameter();
            // Four flags for the four attributes. All values are kept as raw strings; Type, Value
            // and NewValue are not parsed here.
            bool[] paramsRead = new bool[4];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id6_attName))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Name = Reader.Value;
                    paramsRead[0] = true;
                }
                else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id12_attType))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    // Shares id12_attType with the numeric template reader, so both expect the
                    // same attribute name attType.
                    o.Type = Reader.Value;
                    paramsRead[1] = true;
                }
                else if ((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(this.id13_attVal))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Value = Reader.Value;
                    paramsRead[2] = true;
                }
                else if ((!paramsRead[3] && ((object)(Reader.LocalName) == (object)(this.id14_attNewVal))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.NewValue = Reader.Value;
                    paramsRead[3] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attName, :attType, :attVal, :attNewVal");
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations11 = 0;
            int readerCount11 = base.ReaderCount;
            // A parameter has no child members; any element or text inside it goes to UnknownNode
            // with an empty list of expected names, and the loop runs until the end tag.
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    UnknownNode(((object)(o)), "");
                }
                else {
                    UnknownNode(((object)(o)), "");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations11, ref readerCount11);
            }
            ReadEndElement();
            return o;
        }
        
        private DSRTISignalTRCContainer Read9_DSRTISignalTRCContainer(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id15_DSRTISignalTRCContainer))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTISignalTRCContainer o = new DSRTISignalTRCContainer();
            // Two flags, for TX and RX, so each is read at most once; a second TX goes to
            // UnknownNode and the first is kept.
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                // This type takes no attributes, so every attribute that is not an xmlns
                // declaration goes to UnknownNode.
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
            int whileIterations9 = 0;
            int readerCount9 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id16_TX))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // TX is read by Read6_DSRTISignalTXSettings and RX by
                        // Read8_RTISignalRXSettings; either one may be missing and then stays at
                        // its constructed value.
                        o.TX = Read6_DSRTISignalTXSettings(false, true);
                        paramsRead[0] = true;
                    }
                    else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id17_RX))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.RX = Read8_RTISignalRXSettings(false, true);
                        paramsRead[1] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":TX, :RX");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":TX, :RX");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations9, ref readerCount9);
            }
            ReadEndElement();
            return o;
        }
        
        private RTISignalRXSettings Read8_RTISignalRXSettings(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id18_RTISignalRXSettings))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            RTISignalRXSettings o = new RTISignalRXSettings();
            // One flag, for Generics; the RX settings have no other members.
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
            int whileIterations8 = 0;
            int readerCount8 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id8_Generics))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Under RX, Generics is read as the RX container, whose list holds only
                        // SgnRXVar entries.
                        o.Generics = Read7_Item(false, true);
                        paramsRead[0] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":Generics");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Generics");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations8, ref readerCount8);
            }
            ReadEndElement();
            return o;
        }
        
        private DSRTISignalRXGenericSettingsContainer Read7_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id19_Item))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTISignalRXGenericSettingsContainer o = new DSRTISignalRXGenericSettingsContainer();
            // The list is built in a growable array with a separate count, and is trimmed to size
            // after the loop.
            DSRTISignalGenericVariableTemplate[] GlobalVariableList_array = null;
            int GlobalVariableList_count = 0;
            // An empty flag array: this container has no single-valued members, only a repeatable
            // list.
            bool[] paramsRead = new bool[0];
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
            int whileIterations7 = 0;
            int readerCount7 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)(this.id20_SgnRXVar))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // EnsureArrayIndex creates a 32-slot array on first use and doubles it
                        // when the count reaches its length. For example, 40 SgnRXVar children use
                        // 32 and then 64 slots, trimmed to 40 at the end.
                        GlobalVariableList_array = (DSRTISignalGenericVariableTemplate[])EnsureArrayIndex(GlobalVariableList_array, GlobalVariableList_count, typeof(DSRTISignalGenericVariableTemplate));
                        // Each SgnRXVar is read by Read2_Item, which returns a numeric template
                        // instead when the element's xsi:type names that type.
                        GlobalVariableList_array[GlobalVariableList_count++] = Read2_Item(false, true);
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":SgnRXVar");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":SgnRXVar");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations7, ref readerCount7);
            }
            // ShrinkArray copies the first count entries into an array of exactly that size. With
            // no SgnRXVar read, the buffer is still null and, with true passed for nullable, the
            // list becomes null. An empty element returns at 757 and never reaches this
            // assignment.
            o.GlobalVariableList = (DSRTISignalGenericVariableTemplate[])ShrinkArray(GlobalVariableList_array, GlobalVariableList_count, typeof(DSRTISignalGenericVariableTemplate), true);
            ReadEndElement();
            return o;
        }
        
        private DSRTISignalTXSettings Read6_DSRTISignalTXSettings(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id21_DSRTISignalTXSettings))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTISignalTXSettings o = new DSRTISignalTXSettings();
            // Eight flags, one for each child kind below; each is taken once, and a repeat goes to
            // UnknownNode.
            bool[] paramsRead = new bool[8];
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
            int whileIterations6 = 0;
            int readerCount6 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id22_A))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // ReadElementString returns the element's text, so <A>1</A> gives "1", and
                        // it throws if the element holds child elements. All seven values here are
                        // kept as strings and none is parsed.
                        o.IsActive = Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id23_Const))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Constant = Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else if ((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(this.id24_GW))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Gateway = Reader.ReadElementString();
                        paramsRead[2] = true;
                    }
                    else if ((!paramsRead[3] && ((object)(Reader.LocalName) == (object)(this.id25_GWSw))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.GatewaySwitch = Reader.ReadElementString();
                        paramsRead[3] = true;
                    }
                    else if ((!paramsRead[4] && ((object)(Reader.LocalName) == (object)(this.id26_Sw))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Switch = Reader.ReadElementString();
                        paramsRead[4] = true;
                    }
                    else if ((!paramsRead[5] && ((object)(Reader.LocalName) == (object)(this.id27_DynVal))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.DynaValue = Reader.ReadElementString();
                        paramsRead[5] = true;
                    }
                    else if ((!paramsRead[6] && ((object)(Reader.LocalName) == (object)(this.id28_DynValCntd))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.DynaValueCntd = Reader.ReadElementString();
                        paramsRead[6] = true;
                    }
                    else if ((!paramsRead[7] && ((object)(Reader.LocalName) == (object)(this.id8_Generics))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Under TX, Generics is read as the TX container with its two variable
                        // lists.
                        o.Generics = Read5_Item(false, true);
                        paramsRead[7] = true;
                    }
                    else {
                        // The expected names passed to UnknownNode list every child this type
                        // accepts.
                        this.UnknownNode(((object)(o)), ":A, :Const, :GW, :GWSw, :Sw, :DynVal, :DynValCntd, :Generics");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":A, :Const, :GW, :GWSw, :Sw, :DynVal, :DynValCntd, :Generics");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations6, ref readerCount6);
            }
            ReadEndElement();
            return o;
        }
        
        private DSRTISignalTXGenericSettingsContainer Read5_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id29_Item))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTISignalTXGenericSettingsContainer o = new DSRTISignalTXGenericSettingsContainer();
            // Two separate buffers and counts. SgnTXVar and SgnTXNVar children may interleave, and
            // each list keeps its own document order.
            DSRTISignalGenericVariableTemplate[] GlobalVariableList_array = null;
            int GlobalVariableList_count = 0;
            DSRTISignalGenericVariableNumericTemplate[] GlobalNumericVariableList_array = null;
            int GlobalNumericVariableList_count = 0;
            bool[] paramsRead = new bool[0];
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
            int whileIterations5 = 0;
            int readerCount5 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)(this.id30_SgnTXVar))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Same growth rule as the RX list; each SgnTXVar goes through Read2_Item
                        // and may therefore come back as a numeric template.
                        GlobalVariableList_array = (DSRTISignalGenericVariableTemplate[])EnsureArrayIndex(GlobalVariableList_array, GlobalVariableList_count, typeof(DSRTISignalGenericVariableTemplate));
                        GlobalVariableList_array[GlobalVariableList_count++] = Read2_Item(false, true);
                    }
                    else if ((((object)(Reader.LocalName) == (object)(this.id31_SgnTXNVar))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        GlobalNumericVariableList_array = (DSRTISignalGenericVariableNumericTemplate[])EnsureArrayIndex(GlobalNumericVariableList_array, GlobalNumericVariableList_count, typeof(DSRTISignalGenericVariableNumericTemplate));
                        // SgnTXNVar elements are read straight as numeric templates by Read4_Item,
                        // whatever their xsi:type says, apart from the type check inside it.
                        GlobalNumericVariableList_array[GlobalNumericVariableList_count++] = Read4_Item(false, true);
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":SgnTXVar, :SgnTXNVar");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":SgnTXVar, :SgnTXNVar");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations5, ref readerCount5);
            }
            // Both arrays are trimmed to their counts, and a kind with no entries is set to null
            // rather than to an empty array.
            o.GlobalVariableList = (DSRTISignalGenericVariableTemplate[])ShrinkArray(GlobalVariableList_array, GlobalVariableList_count, typeof(DSRTISignalGenericVariableTemplate), true);
            o.GlobalNumericVariableList = (DSRTISignalGenericVariableNumericTemplate[])ShrinkArray(GlobalNumericVariableList_array, GlobalNumericVariableList_count, typeof(DSRTISignalGenericVariableNumericTemplate), true);
            ReadEndElement();
            return o;
        }
        
        private DSRTISignalGenericVariableNumericTemplate Read4_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id32_Item))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTISignalGenericVariableNumericTemplate o = new DSRTISignalGenericVariableNumericTemplate();
            // Four flags for attName, attValue, attType and attMultiValue; MultipleValues keeps
            // the attMultiValue text unparsed.
            bool[] paramsRead = new bool[4];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id6_attName))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Name = Reader.Value;
                    paramsRead[0] = true;
                }
                else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id33_attValue))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Value = Reader.Value;
                    paramsRead[1] = true;
                }
                else if ((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(this.id12_attType))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Type = Reader.Value;
                    paramsRead[2] = true;
                }
                else if ((!paramsRead[3] && ((object)(Reader.LocalName) == (object)(this.id34_attMultiValue))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.MultipleValues = Reader.Value;
                    paramsRead[3] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attName, :attValue, :attType, :attMultiValue");
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations4 = 0;
            int readerCount4 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                // This template has no child members; any element or text inside goes to
                // UnknownNode until the end tag.
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    UnknownNode(((object)(o)), "");
                }
                else {
                    UnknownNode(((object)(o)), "");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations4, ref readerCount4);
            }
            ReadEndElement();
            return o;
        }
        
        private DSRTISignalGenericSettingsContainer Read3_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id35_Item))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTISignalGenericSettingsContainer o = new DSRTISignalGenericSettingsContainer();
            // Unlike the RX and TX containers, this one holds its variables in a List. SgnTXOpt
            // children are appended to it, and to any entries the constructor already added.
            if ((o.GlobalVariableList == null)) {
                o.GlobalVariableList = new System.Collections.Generic.List<DSRTISignalGenericVariableTemplate>();
            }
            System.Collections.Generic.List<DSRTISignalGenericVariableTemplate> GlobalVariableList_list = o.GlobalVariableList;
            bool[] paramsRead = new bool[0];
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
            int whileIterations3 = 0;
            int readerCount3 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)(this.id36_SgnTXOpt))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        if ((GlobalVariableList_list == null)) {
                            Reader.Skip();
                        }
                        else {
                            // Each SgnTXOpt is read by Read2_Item, so an entry may be a numeric
                            // template when its xsi:type says so.
                            GlobalVariableList_list.Add(Read2_Item(false, true));
                        }
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":SgnTXOpt");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":SgnTXOpt");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations3, ref readerCount3);
            }
            ReadEndElement();
            return o;
        }
        
        private DSRTISignalGenericVariableTemplate Read2_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id37_Item))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                // An xsi:type naming the numeric template is read by Read4_Item with checkType
                // false, so the type is not checked a second time. The result is returned as the
                // base type, which compiles only because the numeric template derives from it. For
                // example, <SgnTXOpt xsi:type="DSRTISignalGenericVariableNumericTemplate"
                // attName="x" attMultiValue="m"/> yields a numeric template with Name "x" and
                // MultipleValues "m".
                if ((((object)(xsiType.Name) == (object)(this.id32_Item)) 
                            && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))) {
                    return Read4_Item(isNullable, false);
                }
                // Any other xsi:type throws, ending the read.
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTISignalGenericVariableTemplate o = new DSRTISignalGenericVariableTemplate();
            // Two flags, for attName and attValue. attType or attMultiValue on a plain template
            // count as unknown attributes, since only the numeric reader takes them.
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id6_attName))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Name = Reader.Value;
                    paramsRead[0] = true;
                }
                else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id33_attValue))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Value = Reader.Value;
                    paramsRead[1] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attName, :attValue");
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
            int readerCount2 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                // A plain template has no child members; anything inside goes to UnknownNode until
                // the end tag.
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    UnknownNode(((object)(o)), "");
                }
                else {
                    UnknownNode(((object)(o)), "");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations2, ref readerCount2);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// No reference-based objects are read, so no fixup callbacks are registered.
        /// </summary>
        protected override void InitCallbacks() {
        }
        
        /// <summary>
        /// NameTable.Add returns the instance stored in the reader's table, adding it if needed.
        /// That is why the reference comparisons in the Read methods match names the reader
        /// produced from the same table.
        /// </summary>
        protected override void InitIDs() {
            this.id1_DSRTISignalContainer = this.Reader.NameTable.Add("DSRTISignalContainer");
            // The empty string stands for "no namespace" in every name and type check.
            this.id2_Item = this.Reader.NameTable.Add("");
            this.id3_attCount = this.Reader.NameTable.Add("attCount");
            this.id4_Sgn = this.Reader.NameTable.Add("Sgn");
            this.id5_DSRTISignal = this.Reader.NameTable.Add("DSRTISignal");
            this.id6_attName = this.Reader.NameTable.Add("attName");
            this.id7_attStartBit = this.Reader.NameTable.Add("attStartBit");
            this.id8_Generics = this.Reader.NameTable.Add("Generics");
            this.id9_STRC = this.Reader.NameTable.Add("STRC");
            this.id10_SgnVar = this.Reader.NameTable.Add("SgnVar");
            this.id11_DSSignalConfigParameter = this.Reader.NameTable.Add("DSSignalConfigParameter");
            this.id12_attType = this.Reader.NameTable.Add("attType");
            this.id13_attVal = this.Reader.NameTable.Add("attVal");
            this.id14_attNewVal = this.Reader.NameTable.Add("attNewVal");
            this.id15_DSRTISignalTRCContainer = this.Reader.NameTable.Add("DSRTISignalTRCContainer");
            this.id16_TX = this.Reader.NameTable.Add("TX");
            this.id17_RX = this.Reader.NameTable.Add("RX");
            this.id18_RTISignalRXSettings = this.Reader.NameTable.Add("RTISignalRXSettings");
            // The Item fields hold type names, and they are compared with xsi:type values only,
            // never with element names.
            this.id19_Item = this.Reader.NameTable.Add("DSRTISignalRXGenericSettingsContainer");
            this.id20_SgnRXVar = this.Reader.NameTable.Add("SgnRXVar");
            this.id21_DSRTISignalTXSettings = this.Reader.NameTable.Add("DSRTISignalTXSettings");
            this.id22_A = this.Reader.NameTable.Add("A");
            this.id23_Const = this.Reader.NameTable.Add("Const");
            this.id24_GW = this.Reader.NameTable.Add("GW");
            this.id25_GWSw = this.Reader.NameTable.Add("GWSw");
            this.id26_Sw = this.Reader.NameTable.Add("Sw");
            this.id27_DynVal = this.Reader.NameTable.Add("DynVal");
            this.id28_DynValCntd = this.Reader.NameTable.Add("DynValCntd");
            this.id29_Item = this.Reader.NameTable.Add("DSRTISignalTXGenericSettingsContainer");
            this.id30_SgnTXVar = this.Reader.NameTable.Add("SgnTXVar");
            this.id31_SgnTXNVar = this.Reader.NameTable.Add("SgnTXNVar");
            this.id32_Item = this.Reader.NameTable.Add("DSRTISignalGenericVariableNumericTemplate");
            this.id33_attValue = this.Reader.NameTable.Add("attValue");
            this.id34_attMultiValue = this.Reader.NameTable.Add("attMultiValue");
            this.id35_Item = this.Reader.NameTable.Add("DSRTISignalGenericSettingsContainer");
            this.id36_SgnTXOpt = this.Reader.NameTable.Add("SgnTXOpt");
            this.id37_Item = this.Reader.NameTable.Add("DSRTISignalGenericVariableTemplate");
        }
    }
}
