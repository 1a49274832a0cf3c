/*
 * Turns the XML of a CAN bus configuration document into its object model, one element per ReadN
 * method. Each method checks an optional xsi:type, honours xsi:nil when asked, copies the
 * attributes it knows and then walks the child elements, handing each known child to the matching
 * ReadN method, so the call tree mirrors the element tree. The database tree starts at
 * Read19_DataBaseContainer, and the RTI settings readers form their own subtrees. All methods
 * share the inherited Reader cursor, so each is entered with the reader on its start tag and must
 * leave it just past its end tag for the caller's loop to go on. Repeated children are gathered
 * into List properties or into arrays grown with EnsureArrayIndex and trimmed with ShrinkArray,
 * names are matched by reference against the idN string fields, and anything unmatched goes to
 * UnknownNode.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated.Serializer
{
    /// <summary>
    /// The read methods of the database tree (Databases) and of the RTI parts that the other
    /// parts of this class call: CRC, TRC info, global, ECU, J1939, variation, message RX and
    /// signal settings.
    /// </summary>
    public partial class XmlSerializationReaderCANConfiguration : System.Xml.Serialization.XmlSerializationReader
    {
        /// <summary>
        /// Reads a signal container. The optional Count attribute is kept as the raw string, and
        /// each Sgn child becomes one DSRTISignal in SignalList, in document order. Count is never
        /// compared with the number of children, so Count="3" over two Sgn elements yields Count
        /// "3" and a list of two. An empty element returns an empty list, not null, because the
        /// list is created before any content is read.
        /// </summary>
        private DSRTISignalContainer Read71_DSRTISignalContainer(bool isNullable, bool checkType) {
            // The xsi:type attribute is only looked up when checkType is true. Every child call
            // inside these methods passes true, so a child may carry a type override that the test
            // below must accept or reject.
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            // Rejects an xsi:type whose name or namespace differs from this type's own, while an
            // element without xsi:type passes. The comparison uses object identity, so it holds
            // only when the idN field and the reader hand back the same atomized string instance
            // from the reader's name table. An equal but separate string counts as a mismatch.
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id93_DSRTISignalContainer))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                // CreateUnknownTypeException builds the exception from the offending qualified
                // name. Nothing in these methods catches it, so the throw ends the read of the
                // whole document instead of skipping this one element.
                throw this.CreateUnknownTypeException(xsiType);
            }
            // A nil element returns null before any object is built and before its attributes are
            // read. Every child call in these methods passes isNullable false, so on those paths
            // ReadNull is never consulted and isNull stays false.
            if (isNull) return null;
            DSRTISignalContainer o = new DSRTISignalContainer();
            // SignalList is filled through a local alias of the same list object, so each Add
            // below lands directly in the property. Creating the list here is why an element with
            // no Sgn children still yields an empty list rather than null.
            if ((o.SignalList == null)) {
                o.SignalList = new System.Collections.Generic.List<DSRTISignal>();
            }
            System.Collections.Generic.List<DSRTISignal> SignalList_list = o.SignalList;
            // One flag per single-valued member. Once Count has been taken, a second Count
            // attribute no longer matches this branch and is reported through UnknownNode instead
            // of overwriting the first value.
            bool[] paramsRead = new bool[1];
            // Visits each attribute in turn. IsXmlnsAttribute lets namespace declarations pass
            // silently, and any other unrecognised attribute goes to UnknownNode together with the
            // names this element expects.
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id45_attCount))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Count = Reader.Value;
                    paramsRead[0] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attCount");
                }
            }
            // Moves back from the last attribute to the element itself. IsEmptyElement, Skip and
            // ReadStartElement all need the reader on the element node, not on an attribute.
            Reader.MoveToElement();
            // A self-closing element has no end tag to consume, so Skip moves past it and the
            // method returns with only the attribute data filled in. ReadStartElement and
            // ReadEndElement must not run in this case.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            // Skips whitespace, comments and processing instructions, so the loop test below sees
            // either the first real child or the closing tag.
            Reader.MoveToContent();
            // Counters for CheckReaderCount, which lets the loop detect an iteration that fails to
            // move the reader. Without them a node that nothing consumes would keep the loop
            // spinning on the same position.
            int whileIterations71 = 0;
            int readerCount71 = base.ReaderCount;
            // Stops at this element's end tag, or at None when the input runs out early, so a
            // truncated document cannot keep the loop running.
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)(this.id94_Sgn))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        if ((SignalList_list == null)) {
                            Reader.Skip();
                        }
                        else {
                            // Each Sgn is read in full by Read70_DSRTISignal, which returns with
                            // the reader past that child's end tag. No flag guards this branch, so
                            // any number of Sgn children are accepted and duplicates are kept.
                            SignalList_list.Add(Read70_DSRTISignal(false, true));
                        }
                    }
                    else {
                        // An element whose name or namespace is not Sgn is handed to UnknownNode
                        // along with the expected-name list for its report. The loop depends on
                        // that call moving the reader past the node.
                        this.UnknownNode(((object)(o)), ":Sgn");
                    }
                }
                else {
                    // Text or CDATA between children is not part of this element's model, so it is
                    // also passed to UnknownNode.
                    this.UnknownNode(((object)(o)), ":Sgn");
                }
                Reader.MoveToContent();
                // Called once per iteration, after MoveToContent, so the counters compare the
                // reader position with the one seen on the previous pass.
                this.CheckReaderCount(ref whileIterations71, ref readerCount71);
            }
            // Consumes the closing tag so that the caller's loop resumes on the next sibling. If
            // it stayed unread, the caller would take this end tag for its own and stop early.
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one RTI signal. Name and StartBit come from attributes, Generics and STRC from at
        /// most one child each, and every SgnVar child is appended to SignalConfigParameters. The
        /// paramsRead array is shared between attributes and elements: slots 0 and 1 guard the two
        /// attributes and slots 2 and 3 the two single elements, while SgnVar has no slot because
        /// it repeats.
        /// </summary>
        private DSRTISignal Read70_DSRTISignal(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id95_DSRTISignal))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTISignal o = new DSRTISignal();
            // The list exists before any branch can return, so a signal that only has attributes
            // still carries an empty parameter list.
            if ((o.SignalConfigParameters == null)) {
                o.SignalConfigParameters = new System.Collections.Generic.List<DSSignalConfigParameter>();
            }
            System.Collections.Generic.List<DSSignalConfigParameter> SignalConfigParameters_list = o.SignalConfigParameters;
            bool[] paramsRead = new bool[4];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id44_attName))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Name = Reader.Value;
                    paramsRead[0] = true;
                }
                else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id96_attStartBit))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    // StartBit is parsed with XmlConvert.ToInt16, so only integer text in the
                    // range -32768 to 32767 is accepted. "12" gives 12, while "40000" or "1.5"
                    // throws and ends the read instead of leaving the field at its default.
                    o.StartBit = System.Xml.XmlConvert.ToInt16(Reader.Value);
                    paramsRead[1] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    // This expected-name list names only the two attributes. Unknown children are
                    // reported from the loop below with their own list.
                    this.UnknownNode(((object)(o)), ":attName, :attStartBit");
                }
            }
            Reader.MoveToElement();
            // A self-closing signal keeps only its attributes: Generics and STRC are left as the
            // constructor set them, and SignalConfigParameters is the empty list created above.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations70 = 0;
            int readerCount70 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // Generics is taken only the first time. A second Generics sibling fails the
                    // !paramsRead[2] test, then fails the STRC and SgnVar name tests, and lands in
                    // UnknownNode, so the first occurrence wins.
                    if ((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(this.id97_Generics))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Generics = Read63_Item(false, true);
                        paramsRead[2] = true;
                    }
                    else if ((!paramsRead[3] && ((object)(Reader.LocalName) == (object)(this.id98_STRC))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // STRC holds the TX and RX settings, read as one unit by
                        // Read69_DSRTISignalTRCContainer.
                        o.STRC = Read69_DSRTISignalTRCContainer(false, true);
                        paramsRead[3] = true;
                    }
                    else if ((((object)(Reader.LocalName) == (object)(this.id99_SgnVar))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        if ((SignalConfigParameters_list == null)) {
                            Reader.Skip();
                        }
                        else {
                            // SgnVar children accumulate in document order. The database-side
                            // reader Read13_DSSignal calls the same
                            // Read10_DSSignalConfigParameter, so both signal kinds share one
                            // parameter format.
                            SignalConfigParameters_list.Add(Read10_DSSignalConfigParameter(false, true));
                        }
                    }
                    else {
                        // The list names all three child elements that this signal understands,
                        // including the repeating SgnVar.
                        this.UnknownNode(((object)(o)), ":Generics, :STRC, :SgnVar");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Generics, :STRC, :SgnVar");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations70, ref readerCount70);
            }
            // Closes the signal element. Each nested reader has already consumed its own end tag,
            // so the reader now sits on this element's end tag.
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the TRC part of a signal: at most one TX and one RX child, each delegated to its
        /// own reader and accepted in either order. The element has no attributes of its own, so
        /// every attribute other than a namespace declaration goes to the argument-less UnknownNode
        /// overload, which reports no expected names.
        /// </summary>
        private DSRTISignalTRCContainer Read69_DSRTISignalTRCContainer(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id100_DSRTISignalTRCContainer))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTISignalTRCContainer o = new DSRTISignalTRCContainer();
            // Two slots, 0 for TX and 1 for RX. A repeated TX or RX fails its flag test and is
            // reported as unknown, which keeps the first one read.
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // An empty STRC leaves TX and RX as the constructor set them, so a consumer may find
            // either unset.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations69 = 0;
            int readerCount69 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id79_TX))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // TX is read by Read66_DSRTISignalTXSettings, which returns with the
                        // reader past the TX end tag, ready for the next sibling test.
                        o.TX = Read66_DSRTISignalTXSettings(false, true);
                        paramsRead[0] = true;
                    }
                    else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id80_RX))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // RX goes to Read68_RTISignalRXSettings. Its Generics container has a
                        // different type from the TX one, even though both use the same element
                        // name.
                        o.RX = Read68_RTISignalRXSettings(false, true);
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
                this.CheckReaderCount(ref whileIterations69, ref readerCount69);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads RX settings, which hold only a Generics child. The RX Generics are read by
        /// Read67_Item into an array, while the TX side in Read66 uses Read65_Item, so the two
        /// Generics containers are distinct types despite sharing an element name.
        /// </summary>
        private RTISignalRXSettings Read68_RTISignalRXSettings(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id101_RTISignalRXSettings))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            RTISignalRXSettings o = new RTISignalRXSettings();
            bool[] paramsRead = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // With no attributes to read and an empty body, the RX settings object is returned
            // with Generics unset.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations68 = 0;
            int readerCount68 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id97_Generics))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Only the first Generics is kept. The flag in slot 0 routes a duplicate
                        // to UnknownNode.
                        o.Generics = Read67_Item(false, true);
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
                this.CheckReaderCount(ref whileIterations68, ref readerCount68);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Collects the SgnRXVar children into GlobalVariableList, an array rather than a List.
        /// Entries are written into a growing buffer and trimmed to the exact count once the loop
        /// ends.
        /// </summary>
        private DSRTISignalRXGenericSettingsContainer Read67_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id102_Item))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTISignalRXGenericSettingsContainer o = new DSRTISignalRXGenericSettingsContainer();
            // Buffer and fill count for the array property. The count serves both as the next
            // write index and, at the end, as the final length.
            DSRTISignalGenericVariableTemplate[] GlobalVariableList_array = null;
            int GlobalVariableList_count = 0;
            // There are no single-valued members, so the flag array is empty and every branch
            // below works without flags.
            bool[] paramsRead = new bool[0];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // On a self-closing element the method returns before the ShrinkArray assignment
            // below, so GlobalVariableList is left as the constructor set it rather than assigned
            // from the buffer.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations67 = 0;
            int readerCount67 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)(this.id103_SgnRXVar))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // EnsureArrayIndex returns an array with room at index
                        // GlobalVariableList_count, reallocating and copying when the buffer is
                        // null or full, so its result must be reassigned before the write. After
                        // three SgnRXVar children the count is 3, and the buffer may be longer
                        // than that.
                        GlobalVariableList_array = (DSRTISignalGenericVariableTemplate[])EnsureArrayIndex(GlobalVariableList_array, GlobalVariableList_count, typeof(DSRTISignalGenericVariableTemplate));
                        // Read62_Item can return the numeric template subtype when the child
                        // carries that xsi:type, so entries in this array may be of either class.
                        GlobalVariableList_array[GlobalVariableList_count++] = Read62_Item(false, true);
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":SgnRXVar");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":SgnRXVar");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations67, ref readerCount67);
            }
            // Trims the buffer to exactly GlobalVariableList_count entries. Passing true as the
            // nullable flag makes a non-empty element that held no SgnRXVar child end with a null
            // array instead of an empty one.
            o.GlobalVariableList = (DSRTISignalGenericVariableTemplate[])ShrinkArray(GlobalVariableList_array, GlobalVariableList_count, typeof(DSRTISignalGenericVariableTemplate), true);
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads TX settings: seven text children and one Generics child, each accepted once and in
        /// any order. Every text value is stored as the raw string returned by ReadElementString,
        /// with no numeric or boolean parsing, so "1", "true" and an empty string all pass through
        /// unchanged.
        /// </summary>
        private DSRTISignalTXSettings Read66_DSRTISignalTXSettings(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id108_DSRTISignalTXSettings))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTISignalTXSettings o = new DSRTISignalTXSettings();
            // Eight slots, one per member in the order A, Const, GW, GWSw, Sw, DynVal, DynValCntd,
            // Generics. A repeat of any of them fails its flag test and ends in UnknownNode.
            bool[] paramsRead = new bool[8];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    // TX settings take no attributes, so any attribute other than a namespace
                    // declaration is reported without an expected-name list.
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
            int whileIterations66 = 0;
            int readerCount66 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id109_A))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // ReadElementString takes the text of a text-only element and moves past
                        // its end tag, so no further read is needed before MoveToContent. A child
                        // element nested inside would make it throw.
                        o.IsActive = Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id110_Const))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Const is stored unparsed in Constant, in the same way as the other text
                        // children of this element.
                        o.Constant = Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else if ((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(this.id111_GW))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // GW and GWSw are separate elements with separate flags, so supplying one
                        // never sets the other.
                        o.Gateway = Reader.ReadElementString();
                        paramsRead[2] = true;
                    }
                    else if ((!paramsRead[3] && ((object)(Reader.LocalName) == (object)(this.id112_GWSw))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.GatewaySwitch = Reader.ReadElementString();
                        paramsRead[3] = true;
                    }
                    else if ((!paramsRead[4] && ((object)(Reader.LocalName) == (object)(this.id113_Sw))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Switch = Reader.ReadElementString();
                        paramsRead[4] = true;
                    }
                    else if ((!paramsRead[5] && ((object)(Reader.LocalName) == (object)(this.id114_DynVal))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // DynVal and DynValCntd are two independent text members. Neither is
                        // derived from the other here.
                        o.DynaValue = Reader.ReadElementString();
                        paramsRead[5] = true;
                    }
                    else if ((!paramsRead[6] && ((object)(Reader.LocalName) == (object)(this.id115_DynValCntd))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.DynaValueCntd = Reader.ReadElementString();
                        paramsRead[6] = true;
                    }
                    else if ((!paramsRead[7] && ((object)(Reader.LocalName) == (object)(this.id97_Generics))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Generics here is the TX container read by Read65_Item, which keeps plain
                        // and numeric variables in two separate arrays.
                        o.Generics = Read65_Item(false, true);
                        paramsRead[7] = true;
                    }
                    else {
                        // The list names every element this reader accepts. It is passed for
                        // duplicates as well as for foreign names.
                        this.UnknownNode(((object)(o)), ":A, :Const, :GW, :GWSw, :Sw, :DynVal, :DynValCntd, :Generics");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":A, :Const, :GW, :GWSw, :Sw, :DynVal, :DynValCntd, :Generics");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations66, ref readerCount66);
            }
            // The closing tag is consumed only after all eight optional members had their chance,
            // so their order within the element does not matter.
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Fills two arrays in one pass: SgnTXVar children go to GlobalVariableList and SgnTXNVar
        /// children to GlobalNumericVariableList. Each array has its own buffer and count, so the
        /// siblings may interleave. SgnTXVar, SgnTXNVar, SgnTXVar gives two entries in the first
        /// array and one in the second, with order kept within each array but not across them.
        /// </summary>
        private DSRTISignalTXGenericSettingsContainer Read65_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id116_Item))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTISignalTXGenericSettingsContainer o = new DSRTISignalTXGenericSettingsContainer();
            // Two independent buffer and count pairs, one for each array property filled below.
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
                // A self-closing container skips both ShrinkArray assignments, so neither array
                // property is written.
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations65 = 0;
            int readerCount65 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)(this.id117_SgnTXVar))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        GlobalVariableList_array = (DSRTISignalGenericVariableTemplate[])EnsureArrayIndex(GlobalVariableList_array, GlobalVariableList_count, typeof(DSRTISignalGenericVariableTemplate));
                        // Plain SgnTXVar entries go through Read62_Item and may still come back as
                        // the numeric subtype if the element carries that xsi:type.
                        GlobalVariableList_array[GlobalVariableList_count++] = Read62_Item(false, true);
                    }
                    else if ((((object)(Reader.LocalName) == (object)(this.id118_SgnTXNVar))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        GlobalNumericVariableList_array = (DSRTISignalGenericVariableNumericTemplate[])EnsureArrayIndex(GlobalNumericVariableList_array, GlobalNumericVariableList_count, typeof(DSRTISignalGenericVariableNumericTemplate));
                        // SgnTXNVar entries are read directly as the numeric template by
                        // Read64_Item, with no detour through the base reader.
                        GlobalNumericVariableList_array[GlobalNumericVariableList_count++] = Read64_Item(false, true);
                    }
                    else {
                        // Anything that is neither of the two variable elements is reported with
                        // both expected names.
                        this.UnknownNode(((object)(o)), ":SgnTXVar, :SgnTXNVar");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":SgnTXVar, :SgnTXNVar");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations65, ref readerCount65);
            }
            // Both arrays are trimmed after the loop with one ShrinkArray call each. With the
            // nullable flag set, an array whose element kind never appeared ends as null.
            o.GlobalVariableList = (DSRTISignalGenericVariableTemplate[])ShrinkArray(GlobalVariableList_array, GlobalVariableList_count, typeof(DSRTISignalGenericVariableTemplate), true);
            o.GlobalNumericVariableList = (DSRTISignalGenericVariableNumericTemplate[])ShrinkArray(GlobalNumericVariableList_array, GlobalNumericVariableList_count, typeof(DSRTISignalGenericVariableNumericTemplate), true);
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a numeric variable template entirely from attributes, Name, Value, Type and
        /// MultipleValues, all kept as raw strings. It has no known children, so any child node
        /// goes to UnknownNode with an empty expected list, and a self-closing element returns at
        /// the IsEmptyElement test.
        /// </summary>
        private DSRTISignalGenericVariableNumericTemplate Read64_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id105_Item))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTISignalGenericVariableNumericTemplate o = new DSRTISignalGenericVariableNumericTemplate();
            // Four slots, all for attributes. A repeated attribute name fails its flag and is
            // reported as unknown.
            bool[] paramsRead = new bool[4];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id44_attName))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Name = Reader.Value;
                    paramsRead[0] = true;
                }
                else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id106_attValue))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    // Value is stored as text and is not interpreted using Type. Value="10" with
                    // any Type stays the string "10".
                    o.Value = Reader.Value;
                    paramsRead[1] = true;
                }
                else if ((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(this.id90_attType))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Type = Reader.Value;
                    paramsRead[2] = true;
                }
                else if ((!paramsRead[3] && ((object)(Reader.LocalName) == (object)(this.id107_attMultiValue))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    // attMultiValue lands in MultipleValues unparsed, just as the other three
                    // attributes do.
                    o.MultipleValues = Reader.Value;
                    paramsRead[3] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attName, :attValue, :attType, :attMultiValue");
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                // The usual exit for this element, since all its data lives in attributes.
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations64 = 0;
            int readerCount64 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // With no child members, every element or text node is unknown. The empty
                    // string means no expected names are reported.
                    UnknownNode(((object)(o)), "");
                }
                else {
                    UnknownNode(((object)(o)), "");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations64, ref readerCount64);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the Generics of an RTI signal. Each SgnTXOpt child becomes one
        /// DSRTISignalGenericVariableTemplate in a List that exists even when the element is empty.
        /// </summary>
        private DSRTISignalGenericSettingsContainer Read63_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id119_Item))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTISignalGenericSettingsContainer o = new DSRTISignalGenericSettingsContainer();
            // The list is created before attributes are read, so it is present on every non-null
            // return, including the self-closing case.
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
            // An empty Generics element returns the object with its empty list.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations63 = 0;
            int readerCount63 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)(this.id120_SgnTXOpt))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        if ((GlobalVariableList_list == null)) {
                            Reader.Skip();
                        }
                        else {
                            // Entries come from Read62_Item, so an SgnTXOpt with the numeric
                            // xsi:type is stored as the numeric subtype within this same list.
                            GlobalVariableList_list.Add(Read62_Item(false, true));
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
                this.CheckReaderCount(ref whileIterations63, ref readerCount63);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a variable template from its Name and Value attributes. Along with Read45, it is
        /// one of the two readers here that accept a derived xsi:type: when the type names the
        /// numeric template, the whole element is handed over to Read64_Item.
        /// </summary>
        private DSRTISignalGenericVariableTemplate Read62_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id104_Item))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                // Before an unknown xsi:type is rejected, the numeric type is tried. The object
                // Read64_Item returns is assignable to this method's return type, so the numeric
                // template derives from this one.
                if ((((object)(xsiType.Name) == (object)(this.id105_Item)) 
                            && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))) {
                    // checkType is passed as false, so Read64_Item does not look up xsi:type
                    // again. It then reads the attributes of the element itself, which includes
                    // the Type and MultipleValues attributes that this base reader would report as
                    // unknown.
                    return Read64_Item(isNullable, false);
                }
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTISignalGenericVariableTemplate o = new DSRTISignalGenericVariableTemplate();
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id44_attName))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    // Name and Value are both plain strings, each taken once through its slot.
                    o.Name = Reader.Value;
                    paramsRead[0] = true;
                }
                else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id106_attValue))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Value = Reader.Value;
                    paramsRead[1] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    // Type or MultipleValues on an element without the numeric xsi:type end up
                    // here as unknown attributes.
                    this.UnknownNode(((object)(o)), ":attName, :attValue");
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                // Self-closing templates return here with just their attribute values.
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations62 = 0;
            int readerCount62 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // This template has no child members, so every child element is reported as
                    // unknown.
                    UnknownNode(((object)(o)), "");
                }
                else {
                    UnknownNode(((object)(o)), "");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations62, ref readerCount62);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads message RX settings from three optional single children, Generic, RD and TR, each
        /// read once by its own method and stored in Generics, RawDataSettings and
        /// TriggerReactionSettings respectively.
        /// </summary>
        private DSRTIMessageRXSettings Read61_DSRTIMessageRXSettings(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id121_DSRTIMessageRXSettings))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTIMessageRXSettings o = new DSRTIMessageRXSettings();
            // Three slots in the order Generic, RD, TR. A repeat of any of them goes to
            // UnknownNode.
            bool[] paramsRead = new bool[3];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                // A self-closing RX settings element leaves all three members as the constructor
                // set them.
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations61 = 0;
            int readerCount61 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // The element name here is Generic, matched through id122_Generic, not the
                    // Generics name the signal readers use. A Generics child in this element is
                    // reported as unknown.
                    if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id122_Generic))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Generics = Read56_Item(false, true);
                        paramsRead[0] = true;
                    }
                    else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id123_RD))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // RD is delegated whole to Read57_DSRTIRawDataSettings, which must consume
                        // through the RD end tag.
                        o.RawDataSettings = Read57_DSRTIRawDataSettings(false, true);
                        paramsRead[1] = true;
                    }
                    else if ((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(this.id124_TR))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // TR is read by Read60_DSRTITriggerReactionSettings into
                        // TriggerReactionSettings.
                        o.TriggerReactionSettings = Read60_DSRTITriggerReactionSettings(false, true);
                        paramsRead[2] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":Generic, :RD, :TR");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Generic, :RD, :TR");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations61, ref readerCount61);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads trigger reaction settings. The A text child is stored raw in IsActive, and Reacs
        /// is delegated to Read59_DSRTIReactionsContainer. Each is accepted once, in either order.
        /// </summary>
        private DSRTITriggerReactionSettings Read60_DSRTITriggerReactionSettings(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id125_DSRTITriggerReactionSettings))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTITriggerReactionSettings o = new DSRTITriggerReactionSettings();
            // Slot 0 guards A and slot 1 guards Reacs.
            bool[] paramsRead = new bool[2];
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
            int whileIterations60 = 0;
            int readerCount60 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id109_A))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // As in the TX settings reader, A goes into IsActive as unparsed text.
                        o.IsActive = Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id126_Reacs))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // The reactions container is read in full before the loop continues with
                        // the next sibling.
                        o.Reactions = Read59_DSRTIReactionsContainer(false, true);
                        paramsRead[1] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":A, :Reacs");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":A, :Reacs");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations60, ref readerCount60);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the variation index list. Count stays the raw attribute string, and each Var child
        /// becomes one DSRTIVariationIndexSettings in a list that is always present on a non-null
        /// result.
        /// </summary>
        private DSRTIVariationIndexContainer Read48_DSRTIVariationIndexContainer(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id157_DSRTIVariationIndexContainer))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTIVariationIndexContainer o = new DSRTIVariationIndexContainer();
            if ((o.VariationIndexSettings == null)) {
                o.VariationIndexSettings = new System.Collections.Generic.List<DSRTIVariationIndexSettings>();
            }
            System.Collections.Generic.List<DSRTIVariationIndexSettings> VariationIndexSettings_list = o.VariationIndexSettings;
            bool[] paramsRead = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id45_attCount))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    // Count is not parsed here, unlike the ECU and CRC containers, so a
                    // non-numeric Count is stored as text without error.
                    o.Count = Reader.Value;
                    paramsRead[0] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attCount");
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                // An empty variation container returns with Count as read and an empty settings
                // list.
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations48 = 0;
            int readerCount48 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // Var is matched through id158_Var, the same field Read40 uses for its single
                    // Variation child. The parent decides which reader runs, so the same name
                    // yields different object types.
                    if ((((object)(Reader.LocalName) == (object)(this.id158_Var))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        if ((VariationIndexSettings_list == null)) {
                            Reader.Skip();
                        }
                        else {
                            // Each Var entry is read by Read47_DSRTIVariationIndexSettings and
                            // appended in document order. Duplicates are kept.
                            VariationIndexSettings_list.Add(Read47_DSRTIVariationIndexSettings(false, true));
                        }
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":Var");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Var");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations48, ref readerCount48);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one variation: a Name text child and a Sgns child holding the signals of this
        /// variation. Both are single and accepted once.
        /// </summary>
        private DSRTIVariationIndexSettings Read47_DSRTIVariationIndexSettings(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id159_DSRTIVariationIndexSettings))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTIVariationIndexSettings o = new DSRTIVariationIndexSettings();
            // Slot 0 guards Name and slot 1 guards Sgns. The element takes no attributes.
            bool[] paramsRead = new bool[2];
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
            int whileIterations47 = 0;
            int readerCount47 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id14_Name))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Name is a child element here, not an attribute as in the signal readers,
                        // and is read with ReadElementString.
                        o.Name = Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id81_Sgns))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Sgns is matched by id81_Sgns, the same name Read15_DSMessage uses for
                        // its signal list, but here it is read in full by Read46 with no delayed
                        // branch.
                        o.VarSignalContainer = Read46_DSRTIVarSignalsContainer(false, true);
                        paramsRead[1] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":Name, :Sgns");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Name, :Sgns");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations47, ref readerCount47);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Collects Sgn children into the VarSignals array through a growing buffer. Count is
        /// copied as a string and never checked against the number found.
        /// </summary>
        private DSRTIVarSignalsContainer Read46_DSRTIVarSignalsContainer(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id160_DSRTIVarSignalsContainer))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTIVarSignalsContainer o = new DSRTIVarSignalsContainer();
            DSRTIVarSignalsSettings[] VarSignals_array = null;
            int VarSignals_count = 0;
            bool[] paramsRead = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id45_attCount))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    // Count keeps its attribute text. Count="2" with three Sgn children leaves
                    // Count "2" and a three-element array.
                    o.Count = Reader.Value;
                    paramsRead[0] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attCount");
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                // On a self-closing Sgns the ShrinkArray assignment is skipped, so VarSignals is
                // left as the constructor set it.
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations46 = 0;
            int readerCount46 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)(this.id94_Sgn))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        VarSignals_array = (DSRTIVarSignalsSettings[])EnsureArrayIndex(VarSignals_array, VarSignals_count, typeof(DSRTIVarSignalsSettings));
                        // Read45 may return the derived variation settings type when the child's
                        // xsi:type names it, so entries here may be of either type.
                        VarSignals_array[VarSignals_count++] = Read45_DSRTIVarSignalsSettings(false, true);
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":Sgn");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Sgn");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations46, ref readerCount46);
            }
            // Trims to VarSignals_count entries. With the nullable flag, a Sgns element that has
            // content but no Sgn child ends with a null array.
            o.VarSignals = (DSRTIVarSignalsSettings[])ShrinkArray(VarSignals_array, VarSignals_count, typeof(DSRTIVarSignalsSettings), true);
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one variation signal, which carries only a Name text child.
        /// </summary>
        private DSRTIVarSignalsSettings Read45_DSRTIVarSignalsSettings(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id161_DSRTIVarSignalsSettings))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                // A child typed as DSRTIVariationIndexSettings is read by Read47 instead, with
                // type checking off. Read47 also accepts Name and Sgns, so such an entry can hold
                // its own nested signal list.
                if ((((object)(xsiType.Name) == (object)(this.id159_DSRTIVariationIndexSettings)) 
                            && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))) {
                    // isNullable is passed through unchanged, and the result is returned as the
                    // base type, which the derived settings type is assignable to.
                    return Read47_DSRTIVariationIndexSettings(isNullable, false);
                }
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTIVarSignalsSettings o = new DSRTIVarSignalsSettings();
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
            int whileIterations45 = 0;
            int readerCount45 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id14_Name))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Only the first Name is kept. A second Name fails the flag test and is
                        // reported.
                        o.Name = Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":Name");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Name");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations45, ref readerCount45);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads J1939 settings from three text children, SRC, DEST and PDU, stored as raw strings
        /// in Source, Destination and PDU. None of them is parsed, so any number format in the text
        /// reaches the model unchanged.
        /// </summary>
        private DSRTIJ1939Settings Read44_DSRTIJ1939Settings(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id162_DSRTIJ1939Settings))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTIJ1939Settings o = new DSRTIJ1939Settings();
            // Three slots in the order SRC, DEST, PDU. Each text child is accepted once.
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
            int whileIterations44 = 0;
            int readerCount44 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id163_SRC))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // ReadElementString consumes the whole SRC element, so the loop's
                        // MoveToContent lands on the next sibling or on the closing tag.
                        o.Source = Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id164_DEST))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Destination = Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else if ((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(this.id165_PDU))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.PDU = Reader.ReadElementString();
                        paramsRead[2] = true;
                    }
                    else {
                        // Children other than the three known text elements are reported with
                        // their names.
                        this.UnknownNode(((object)(o)), ":SRC, :DEST, :PDU");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":SRC, :DEST, :PDU");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations44, ref readerCount44);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the RTI ECU list. Unlike the signal and variation containers, Count here is parsed
        /// with XmlConvert.ToInt16, so a non-numeric or out-of-range value throws instead of being
        /// kept as text.
        /// </summary>
        private DSRTIECUContainer Read43_DSRTIECUContainer(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id166_DSRTIECUContainer))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTIECUContainer o = new DSRTIECUContainer();
            // The ECU list is created up front, so an ECU container without children still exposes
            // an empty list.
            if ((o.ECUList == null)) {
                o.ECUList = new System.Collections.Generic.List<DSRTIECUSettings>();
            }
            System.Collections.Generic.List<DSRTIECUSettings> ECUList_list = o.ECUList;
            bool[] paramsRead = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id45_attCount))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    // Range -32768 to 32767. Count="5" gives 5, while Count="five" throws a
                    // FormatException that ends the read.
                    o.Count = System.Xml.XmlConvert.ToInt16(Reader.Value);
                    paramsRead[0] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attCount");
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                // A self-closing container returns with Count parsed and an empty ECU list.
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations43 = 0;
            int readerCount43 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)(this.id33_ECU))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        if ((ECUList_list == null)) {
                            Reader.Skip();
                        }
                        else {
                            // Each ECU child becomes one DSRTIECUSettings. The ECU name is shared
                            // with Read9_DSECUContainer through id33_ECU, but that reader builds
                            // DSECUData into an array instead.
                            ECUList_list.Add(Read42_DSRTIECUSettings(false, true));
                        }
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":ECU");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":ECU");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations43, ref readerCount43);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one RTI ECU: a Name text child, a NodeIndex parsed as Int32 and a Generic
        /// container read by Read41_Item. Each appears at most once.
        /// </summary>
        private DSRTIECUSettings Read42_DSRTIECUSettings(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id167_DSRTIECUSettings))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTIECUSettings o = new DSRTIECUSettings();
            // Slots 0 to 2 guard Name, NodeIndex and Generic. The ECU takes no attributes.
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
            int whileIterations42 = 0;
            int readerCount42 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id14_Name))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Name = Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id168_NodeIndex))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // NodeIndex goes through XmlConvert.ToInt32 on the element text, so
                        // surrounding whitespace is accepted but an empty or non-integer value
                        // throws. "3" gives 3.
                        o.NodeIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[1] = true;
                    }
                    else if ((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(this.id122_Generic))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // The Generic child holds the ECU's variables, gathered by Read41_Item
                        // into an array.
                        o.Generic = Read41_Item(false, true);
                        paramsRead[2] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":Name, :NodeIndex, :Generic");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Name, :NodeIndex, :Generic");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations42, ref readerCount42);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Gathers ECUVar children into ECUVarList as an array, each read by
        /// Read37_DSRTIGenericVariableTemplate. A self-closing Generic skips the final assignment
        /// and leaves ECUVarList as the constructor set it.
        /// </summary>
        private DSRTIECUGenericSettingsContainer Read41_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id169_Item))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTIECUGenericSettingsContainer o = new DSRTIECUGenericSettingsContainer();
            // Buffer and running count for ECUVarList. The count is the next free index inside the
            // loop and the final length afterwards.
            DSRTIGenericVariableTemplate[] ECUVarList_array = null;
            int ECUVarList_count = 0;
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
            int whileIterations41 = 0;
            int readerCount41 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)(this.id170_ECUVar))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        ECUVarList_array = (DSRTIGenericVariableTemplate[])EnsureArrayIndex(ECUVarList_array, ECUVarList_count, typeof(DSRTIGenericVariableTemplate));
                        // Two ECUVar children leave ECUVarList_count at 2. EnsureArrayIndex has
                        // already made room before each write.
                        ECUVarList_array[ECUVarList_count++] = Read37_DSRTIGenericVariableTemplate(false, true);
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":ECUVar");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":ECUVar");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations41, ref readerCount41);
            }
            // Trims the buffer to exactly ECUVarList_count entries, or yields null when no ECUVar
            // was seen in a non-empty element.
            o.ECUVarList = (DSRTIGenericVariableTemplate[])ShrinkArray(ECUVarList_array, ECUVarList_count, typeof(DSRTIGenericVariableTemplate), true);
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the global RTI settings: one Generic container, one CRCs container and one Var
        /// child, each read at most once by its own method.
        /// </summary>
        private DSRTIGlobalSettingsContainer Read40_DSRTIGlobalSettingsContainer(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id171_DSRTIGlobalSettingsContainer))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTIGlobalSettingsContainer o = new DSRTIGlobalSettingsContainer();
            // Three slots in the order Generic, CRCs, Var. A repeat of any of them falls to
            // UnknownNode.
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
            int whileIterations40 = 0;
            int readerCount40 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id122_Generic))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Generic here is read by Read38 into a List of global variables, not by
                        // the ECU variant Read41_Item, although both use the Generic name.
                        o.GenericContainer = Read38_DSRTIGenericSettingsContainer(false, true);
                        paramsRead[0] = true;
                    }
                    else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id172_CRCs))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // The CRC container parses its Count and collects CRC entries into an
                        // array.
                        o.CRCs = Read31_DSRTICRCContainer(false, true);
                        paramsRead[1] = true;
                    }
                    else if ((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(this.id158_Var))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Var here is a single DSRTIVariation holding Index and TN, read by
                        // Read39. Inside Read48 the same name denotes a list entry.
                        o.Variation = Read39_DSRTIVariation(false, true);
                        paramsRead[2] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":Generic, :CRCs, :Var");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Generic, :CRCs, :Var");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations40, ref readerCount40);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a variation selection: Index and TN are text children stored raw in Index and
        /// TRCName.
        /// </summary>
        private DSRTIVariation Read39_DSRTIVariation(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id173_DSRTIVariation))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTIVariation o = new DSRTIVariation();
            // Two slots, 0 for Index and 1 for TN. Both are optional and single.
            bool[] paramsRead = new bool[2];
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
            int whileIterations39 = 0;
            int readerCount39 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id174_Index))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Index stays text. "2" is stored as the string "2", not as a number.
                        o.Index = Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id131_TN))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // TN goes to TRCName unparsed.
                        o.TRCName = Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":Index, :TN");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Index, :TN");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations39, ref readerCount39);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the global generic variables. Each GlobalVar child is read by Read37 and appended
        /// to GlobalVariableList, which exists even when the element is empty.
        /// </summary>
        private DSRTIGenericSettingsContainer Read38_DSRTIGenericSettingsContainer(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id177_DSRTIGenericSettingsContainer))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTIGenericSettingsContainer o = new DSRTIGenericSettingsContainer();
            // Creating the list before any content is read means the self-closing case returns an
            // empty list rather than null.
            if ((o.GlobalVariableList == null)) {
                o.GlobalVariableList = new System.Collections.Generic.List<DSRTIGenericVariableTemplate>();
            }
            System.Collections.Generic.List<DSRTIGenericVariableTemplate> GlobalVariableList_list = o.GlobalVariableList;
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
            int whileIterations38 = 0;
            int readerCount38 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)(this.id178_GlobalVar))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        if ((GlobalVariableList_list == null)) {
                            Reader.Skip();
                        }
                        else {
                            // Entries keep document order, and duplicates by name are not merged.
                            GlobalVariableList_list.Add(Read37_DSRTIGenericVariableTemplate(false, true));
                        }
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":GlobalVar");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":GlobalVar");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations38, ref readerCount38);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads TRC info. TRCPrefixGlobal is stored as raw text in TRCGlobalPrefix, while
        /// TRCPrefixMsg is a nested element read by Read33_DSRTITRCMsgPrefixSettings.
        /// </summary>
        private DSRTITRCInfoSettings Read34_DSRTITRCInfoSettings(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id179_DSRTITRCInfoSettings))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTITRCInfoSettings o = new DSRTITRCInfoSettings();
            // Slot 0 guards TRCPrefixGlobal and slot 1 guards TRCPrefixMsg.
            bool[] paramsRead = new bool[2];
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
            int whileIterations34 = 0;
            int readerCount34 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id42_TRCPrefixGlobal))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // The element is named TRCPrefixGlobal, but the property it fills is
                        // TRCGlobalPrefix.
                        o.TRCGlobalPrefix = Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id180_TRCPrefixMsg))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // TRCPrefixMsg is structured rather than text, so it is delegated instead
                        // of read with ReadElementString.
                        o.TRCPrefixMsg = Read33_DSRTITRCMsgPrefixSettings(false, true);
                        paramsRead[1] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":TRCPrefixGlobal, :TRCPrefixMsg");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":TRCPrefixGlobal, :TRCPrefixMsg");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations34, ref readerCount34);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the CRC list. Count is parsed as Int16, and each CRC child is read by Read30 into
        /// an array buffer that is trimmed to the exact count after the loop.
        /// </summary>
        private DSRTICRCContainer Read31_DSRTICRCContainer(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id175_DSRTICRCContainer))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTICRCContainer o = new DSRTICRCContainer();
            DSRTICRCSettings[] CRCList_array = null;
            int CRCList_count = 0;
            bool[] paramsRead = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id45_attCount))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    // The same Int16 parsing as in the RTI ECU container: out-of-range or
                    // non-integer text throws instead of being stored.
                    o.Count = System.Xml.XmlConvert.ToInt16(Reader.Value);
                    paramsRead[0] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attCount");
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
            int readerCount31 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)(this.id143_CRC))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        CRCList_array = (DSRTICRCSettings[])EnsureArrayIndex(CRCList_array, CRCList_count, typeof(DSRTICRCSettings));
                        // Two CRC children leave CRCList_count at 2. ShrinkArray then returns a
                        // two-element array whatever the buffer's capacity.
                        CRCList_array[CRCList_count++] = Read30_DSRTICRCSettings(false, true);
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":CRC");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":CRC");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations31, ref readerCount31);
            }
            // A self-closing CRCs element returns earlier and never reaches this assignment, so
            // CRCList stays as the constructor set it.
            o.CRCList = (DSRTICRCSettings[])ShrinkArray(CRCList_array, CRCList_count, typeof(DSRTICRCSettings), true);
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one CRC entry, which holds only a Name text child. Unknown children are reported
        /// and passed over.
        /// </summary>
        private DSRTICRCSettings Read30_DSRTICRCSettings(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id176_DSRTICRCSettings))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTICRCSettings o = new DSRTICRCSettings();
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
            int whileIterations30 = 0;
            int readerCount30 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id14_Name))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Only the first Name counts. A second one fails the flag test and is
                        // reported.
                        o.Name = Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":Name");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Name");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations30, ref readerCount30);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the Databases element: the CAN database container with its databases, ECUs,
        /// messages and signals.
        /// </summary>
        private DataBaseContainer Read19_DataBaseContainer(bool isNullable, bool checkType) {
            // Only a single CAN child is expected. A second CAN element fails its flag test and
            // goes to UnknownNode, so the first CAN container wins.
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id217_DataBaseContainer))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DataBaseContainer o = new DataBaseContainer();
            bool[] paramsRead = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    // The database root takes no attributes of its own. Namespace declarations
                    // pass silently and anything else is reported.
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
            int whileIterations19 = 0;
            int readerCount19 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id218_CAN))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // The CAN container is read in full, including all its databases, before
                        // this loop looks at the next sibling.
                        o.CANContainer = Read18_CANDatabaseContainer(false, true);
                        paramsRead[0] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":CAN");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":CAN");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations19, ref readerCount19);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the CAN container. Every Database child becomes one DSDatabase appended to
        /// DatabaseList in document order, and the list is created up front, so an empty CAN
        /// element still yields an empty list.
        /// </summary>
        private CANDatabaseContainer Read18_CANDatabaseContainer(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id219_CANDatabaseContainer))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            CANDatabaseContainer o = new CANDatabaseContainer();
            // The list is made before attributes are read, so even the self-closing return below
            // carries an empty list.
            if ((o.DatabaseList == null)) {
                o.DatabaseList = new System.Collections.Generic.List<DSDatabase>();
            }
            System.Collections.Generic.List<DSDatabase> DatabaseList_list = o.DatabaseList;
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
            int whileIterations18 = 0;
            int readerCount18 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)(this.id220_Database))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        if ((DatabaseList_list == null)) {
                            Reader.Skip();
                        }
                        else {
                            // Databases are appended without any check on their ID or name, so two
                            // Database elements with the same ID both remain.
                            DatabaseList_list.Add(Read17_DSDatabase(false, true));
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
                this.CheckReaderCount(ref whileIterations18, ref readerCount18);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one database. Four attributes and four single child containers share one
        /// eight-slot flag array: slots 0 to 3 for attId, attName, attDate and attType, and slots 4
        /// to 7 for GeneralData, Defs, ECUs and Msgs.
        /// </summary>
        private DSDatabase Read17_DSDatabase(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id221_DSDatabase))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSDatabase o = new DSDatabase();
            bool[] paramsRead = new bool[8];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id222_attId))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    // ID is parsed with XmlConvert.ToInt32. A value such as "7" gives 7, while an
                    // empty or non-integer attribute throws and the exception propagates out of
                    // the read.
                    o.ID = System.Xml.XmlConvert.ToInt32(Reader.Value);
                    paramsRead[0] = true;
                }
                else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id44_attName))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Name = Reader.Value;
                    paramsRead[1] = true;
                }
                else if ((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(this.id223_attDate))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    // Date is copied as the raw attribute text. No date parsing takes place here.
                    o.Date = Reader.Value;
                    paramsRead[2] = true;
                }
                else if ((!paramsRead[3] && ((object)(Reader.LocalName) == (object)(this.id90_attType))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Type = Reader.Value;
                    paramsRead[3] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    // The expected-name list covers only the four attributes. Child elements are
                    // reported from the loop with their own list.
                    this.UnknownNode(((object)(o)), ":attId, :attName, :attDate, :attType");
                }
            }
            Reader.MoveToElement();
            // A database without children keeps only its attribute values, and its four containers
            // are left as the constructor set them.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations17 = 0;
            int readerCount17 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[4] && ((object)(Reader.LocalName) == (object)(this.id224_GeneralData))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.GeneralData = Read4_DSGeneralDataContainer(false, true);
                        paramsRead[4] = true;
                    }
                    else if ((!paramsRead[5] && ((object)(Reader.LocalName) == (object)(this.id225_Defs))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Defs are read by Read7_DSDefContainer into DefList, which holds an array
                        // of definitions.
                        o.DefList = Read7_DSDefContainer(false, true);
                        paramsRead[5] = true;
                    }
                    else if ((!paramsRead[6] && ((object)(Reader.LocalName) == (object)(this.id58_ECUs))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // The ECUs child holds database ECUs read by Read9 as DSECUData, not the
                        // RTI ECU settings read by Read43.
                        o.ECUList = Read9_DSECUContainer(false, true);
                        paramsRead[6] = true;
                    }
                    else if ((!paramsRead[7] && ((object)(Reader.LocalName) == (object)(this.id59_Msgs))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Msgs is read last in this branch chain but may appear anywhere among the
                        // siblings, since each branch only checks its name and flag.
                        o.MessageList = Read16_MessageContainer(false, true);
                        paramsRead[7] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":GeneralData, :Defs, :ECUs, :Msgs");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":GeneralData, :Defs, :ECUs, :Msgs");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations17, ref readerCount17);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the Msgs container into the Messages list. Each Msg child is read by
        /// Read15_DSMessage, so the delayed handling of signals applies to every message read here.
        /// </summary>
        private MessageContainer Read16_MessageContainer(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id226_MessageContainer))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            MessageContainer o = new MessageContainer();
            // The list is created before the attributes are read, so an empty Msgs element yields
            // an empty list.
            if ((o.Messages == null)) {
                o.Messages = new System.Collections.Generic.List<DSMessage>();
            }
            System.Collections.Generic.List<DSMessage> Messages_list = o.Messages;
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
            int whileIterations16 = 0;
            int readerCount16 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)(this.id61_Msg))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        if ((Messages_list == null)) {
                            Reader.Skip();
                        }
                        else {
                            // Messages are appended in document order, and no check is made for
                            // repeated IDs or names.
                            Messages_list.Add(Read15_DSMessage(false, true));
                        }
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":Msg");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Msg");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations16, ref readerCount16);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one database message. In delayed mode the Sgns child is not read: an empty
        /// SignalContainer records its line and position, and the element is left to UnknownNode.
        /// </summary>
        private DSMessage Read15_DSMessage(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id227_DSMessage))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSMessage o = new DSMessage();
            // The list of MsgVar parameters is created up front, so a message without any MsgVar
            // still has an empty list.
            if ((o.MessageConfigParameters == null)) {
                o.MessageConfigParameters = new System.Collections.Generic.List<DSMessageConfigParameter>();
            }
            System.Collections.Generic.List<DSMessageConfigParameter> MessageConfigParameters_list = o.MessageConfigParameters;
            // Slots 0 to 4 guard the five attributes and slot 5 guards Sgns. MsgVar has no slot
            // because it repeats.
            bool[] paramsRead = new bool[6];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id44_attName))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Name = Reader.Value;
                    paramsRead[0] = true;
                }
                else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id228_attID))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    // The three identifier attributes, attID, attIDHex and attNewID, are all kept
                    // as raw strings and are not compared with one another, so any of them may be
                    // absent or disagree.
                    o.ID = Reader.Value;
                    paramsRead[1] = true;
                }
                else if ((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(this.id229_attIDHex))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.HexID = Reader.Value;
                    paramsRead[2] = true;
                }
                else if ((!paramsRead[3] && ((object)(Reader.LocalName) == (object)(this.id230_attNewID))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.NewMsgID = Reader.Value;
                    paramsRead[3] = true;
                }
                else if ((!paramsRead[4] && ((object)(Reader.LocalName) == (object)(this.id66_attConf))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    // attConf is stored as text in IsConfigured without being converted to a
                    // boolean.
                    o.IsConfigured = Reader.Value;
                    paramsRead[4] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attName, :attID, :attIDHex, :attNewID, :attConf");
                }
            }
            Reader.MoveToElement();
            // A self-closing message has no signal list at all: SignalList is left as the
            // constructor set it, whether delayed is on or off.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations15 = 0;
            int readerCount15 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)(this.id87_MsgVar))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        if ((MessageConfigParameters_list == null)) {
                            Reader.Skip();
                        }
                        else {
                            // Each MsgVar is read by Read3_DSMessageConfigParameter, the same
                            // reader Read8 uses for an ECU's single ECUVar.
                            MessageConfigParameters_list.Add(Read3_DSMessageConfigParameter(false, true));
                        }
                    }
                    else if ((!paramsRead[5] && ((object)(Reader.LocalName) == (object)(this.id81_Sgns))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // delayed is a field of this reader, not a parameter, so one setting
                        // applies to every message read in the same pass.
                        if (delayed) {
                            o.SignalList = new SignalContainer();
                            // Line info exists only when the underlying reader implements
                            // IXmlLineInfo. Otherwise LineNumber and LinePosition keep their
                            // defaults. The recorded values are the position of the Sgns start
                            // tag, since the reader has not moved past it yet.
                            System.Xml.IXmlLineInfo lineInfo = Reader as System.Xml.IXmlLineInfo;
                            if (lineInfo != null) {
                                o.SignalList.LineNumber = lineInfo.LineNumber;
                                o.SignalList.LinePosition = lineInfo.LinePosition;
                            }
                        }
                        else {
                            // In eager mode the full signal list is read now, and the reader ends
                            // past the Sgns end tag.
                            o.SignalList = Read14_SignalContainer(false, true);
                        }
                        // Setting the flag in both branches matters. In the delayed branch the
                        // reader is still on the Sgns start tag, so on the next pass the same
                        // element fails this test and goes to UnknownNode to be consumed. Without
                        // the flag it would match again on every pass.
                        paramsRead[5] = true;
                    }
                    else {
                        // Besides foreign elements, this also receives the Sgns element left
                        // unread in delayed mode, and any second Sgns.
                        this.UnknownNode(((object)(o)), ":MsgVar, :Sgns");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":MsgVar, :Sgns");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations15, ref readerCount15);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a message's signal list when it is read eagerly. Each Sgn child becomes one
        /// DSSignal in Signals, in document order.
        /// </summary>
        private SignalContainer Read14_SignalContainer(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id231_SignalContainer))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            SignalContainer o = new SignalContainer();
            // Signals is created before anything else, so an empty Sgns element returns an empty
            // list.
            if ((o.Signals == null)) {
                o.Signals = new System.Collections.Generic.List<DSSignal>();
            }
            System.Collections.Generic.List<DSSignal> Signals_list = o.Signals;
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
            int whileIterations14 = 0;
            int readerCount14 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)(this.id94_Sgn))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        if ((Signals_list == null)) {
                            Reader.Skip();
                        }
                        else {
                            // Each Sgn goes to Read13_DSSignal. Unlike in the variation reader
                            // Read46, the results go into a List rather than an array buffer.
                            Signals_list.Add(Read13_DSSignal(false, true));
                        }
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":Sgn");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Sgn");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations14, ref readerCount14);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one database signal. Name and StartBit come from attributes, every SgnVar child is
        /// appended to SignalConfigParameters through Read10, and at most one ValueNamePairs child
        /// is read by Read12.
        /// </summary>
        private DSSignal Read13_DSSignal(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id232_DSSignal))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSSignal o = new DSSignal();
            if ((o.SignalConfigParameters == null)) {
                o.SignalConfigParameters = new System.Collections.Generic.List<DSSignalConfigParameter>();
            }
            System.Collections.Generic.List<DSSignalConfigParameter> SignalConfigParameters_list = o.SignalConfigParameters;
            // Slots 0 and 1 guard the two attributes and slot 2 guards ValueNamePairs. SgnVar
            // repeats and has no slot.
            bool[] paramsRead = new bool[3];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id44_attName))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Name = Reader.Value;
                    paramsRead[0] = true;
                }
                else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id96_attStartBit))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    // The same Int16 parsing as the RTI signal reader: "7" gives 7, and anything
                    // outside -32768 to 32767 or not an integer throws.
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
            int whileIterations13 = 0;
            int readerCount13 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)(this.id99_SgnVar))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        if ((SignalConfigParameters_list == null)) {
                            Reader.Skip();
                        }
                        else {
                            // SgnVar parameters accumulate in document order, and a repeated
                            // parameter name is kept as a separate entry.
                            SignalConfigParameters_list.Add(Read10_DSSignalConfigParameter(false, true));
                        }
                    }
                    else if ((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(this.id233_ValueNamePairs))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Only the first ValueNamePairs element is read. A second one is reported
                        // through UnknownNode.
                        o.VNPContainer = Read12_DSSignalVNPContainer(false, true);
                        paramsRead[2] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":SgnVar, :ValueNamePairs");
                    }
                }
                else {
                    // Text content inside a signal element is not part of its model and is
                    // reported with the expected child names.
                    this.UnknownNode(((object)(o)), ":SgnVar, :ValueNamePairs");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations13, ref readerCount13);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads value-name pairs. Each VNP child becomes one DSSignalValueNamePair in VNPList,
        /// duplicates included, since no flag guards the repeat.
        /// </summary>
        private DSSignalVNPContainer Read12_DSSignalVNPContainer(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id234_DSSignalVNPContainer))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSSignalVNPContainer o = new DSSignalVNPContainer();
            // The list exists before any content is read, so an empty ValueNamePairs element gives
            // an empty list.
            if ((o.VNPList == null)) {
                o.VNPList = new System.Collections.Generic.List<DSSignalValueNamePair>();
            }
            System.Collections.Generic.List<DSSignalValueNamePair> VNPList_list = o.VNPList;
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
            int whileIterations12 = 0;
            int readerCount12 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(Reader.LocalName) == (object)(this.id235_VNP))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        if ((VNPList_list == null)) {
                            Reader.Skip();
                        }
                        else {
                            // Pairs keep the order of the document, so the list order follows the
                            // VNP elements as written.
                            VNPList_list.Add(Read11_DSSignalValueNamePair(false, true));
                        }
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":VNP");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":VNP");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations12, ref readerCount12);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one value-name pair entirely from the attName and attVal attributes, both kept as
        /// strings. Pairs are not checked for repeated values, so two VNP entries with the same
        /// attVal both stay in the list.
        /// </summary>
        private DSSignalValueNamePair Read11_DSSignalValueNamePair(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id236_DSSignalValueNamePair))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSSignalValueNamePair o = new DSSignalValueNamePair();
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id44_attName))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Name = Reader.Value;
                    paramsRead[0] = true;
                }
                else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id91_attVal))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    // Value stays text. attVal="3" is stored as "3" and is not converted to a
                    // number.
                    o.Value = Reader.Value;
                    paramsRead[1] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attName, :attVal");
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                // A VNP element normally has no content and returns here with both attributes set.
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations11 = 0;
            int readerCount11 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // Any child of a VNP is unknown, and the empty list means no expected names
                    // are reported.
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
        
        /// <summary>
        /// Reads one signal configuration parameter from four attributes, Name, Type, Value and
        /// NewValue, all raw strings. Type is not used to parse Value, so Value="1.5" with any Type
        /// is stored as the text "1.5".
        /// </summary>
        private DSSignalConfigParameter Read10_DSSignalConfigParameter(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id89_DSSignalConfigParameter))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSSignalConfigParameter o = new DSSignalConfigParameter();
            // One slot per attribute. A repeated attribute fails its flag and goes to UnknownNode
            // instead of overwriting the first value.
            bool[] paramsRead = new bool[4];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id44_attName))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Name = Reader.Value;
                    paramsRead[0] = true;
                }
                else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id90_attType))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Type = Reader.Value;
                    paramsRead[1] = true;
                }
                else if ((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(this.id91_attVal))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Value = Reader.Value;
                    paramsRead[2] = true;
                }
                else if ((!paramsRead[3] && ((object)(Reader.LocalName) == (object)(this.id92_attNewVal))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    // NewValue is stored next to Value. Neither attribute replaces the other here.
                    o.NewValue = Reader.Value;
                    paramsRead[3] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    // The list names the four accepted attributes for the UnknownNode report.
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
            int whileIterations10 = 0;
            int readerCount10 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // A parameter element has no child members, so every nested node is reported
                    // as unknown.
                    UnknownNode(((object)(o)), "");
                }
                else {
                    UnknownNode(((object)(o)), "");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations10, ref readerCount10);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the database ECU list into an array. Each ECU child is read by Read8_DSECUData,
        /// and the buffer is trimmed after the loop.
        /// </summary>
        private DSECUContainer Read9_DSECUContainer(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id237_DSECUContainer))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSECUContainer o = new DSECUContainer();
            // Buffer and count for ECUList. Unlike the RTI ECU container, this one has no Count
            // attribute, and its length comes only from the children found.
            DSECUData[] ECUList_array = null;
            int ECUList_count = 0;
            bool[] paramsRead = new bool[0];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                // A self-closing ECUs element returns before the ShrinkArray assignment, so
                // ECUList stays as the constructor set it.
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
                    if ((((object)(Reader.LocalName) == (object)(this.id33_ECU))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        ECUList_array = (DSECUData[])EnsureArrayIndex(ECUList_array, ECUList_count, typeof(DSECUData));
                        // Three ECU children give a count of 3, and each write goes to the index
                        // EnsureArrayIndex has just made room for.
                        ECUList_array[ECUList_count++] = Read8_DSECUData(false, true);
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":ECU");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":ECU");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations9, ref readerCount9);
            }
            // Trims to the number of ECU children read. The nullable flag lets a non-empty element
            // with no ECU child end as null.
            o.ECUList = (DSECUData[])ShrinkArray(ECUList_array, ECUList_count, typeof(DSECUData), true);
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one database ECU. Its name comes from attName into ECUName, and its single ECUVar
        /// child is read with the message parameter reader Read3_DSMessageConfigParameter, so ECU
        /// variables share the message parameter format.
        /// </summary>
        private DSECUData Read8_DSECUData(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id238_DSECUData))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSECUData o = new DSECUData();
            // Slot 0 guards the attribute and slot 1 the ECUVar element. Only the first ECUVar is
            // kept, unlike the RTI ECU reader Read41, which gathers ECUVar children into an array.
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id44_attName))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    // The attribute is named attName, but the property it fills is ECUName rather
                    // than Name.
                    o.ECUName = Reader.Value;
                    paramsRead[0] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attName");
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
                    if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id170_ECUVar))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // A second ECUVar fails the flag test and is reported, so ECUVar holds the
                        // first one only.
                        o.ECUVar = Read3_DSMessageConfigParameter(false, true);
                        paramsRead[1] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":ECUVar");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":ECUVar");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations8, ref readerCount8);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the Defs container. Each Def child is read by Read6_DSDefData into an array buffer
        /// that is trimmed to size after the loop.
        /// </summary>
        private DSDefContainer Read7_DSDefContainer(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id239_DSDefContainer))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSDefContainer o = new DSDefContainer();
            // Buffer and count for DefDataList. The count is the next write index and, once the
            // loop ends, the final length.
            DSDefData[] DefDataList_array = null;
            int DefDataList_count = 0;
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
                    if ((((object)(Reader.LocalName) == (object)(this.id240_Def))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        DefDataList_array = (DSDefData[])EnsureArrayIndex(DefDataList_array, DefDataList_count, typeof(DSDefData));
                        // Definitions are stored in document order. No check is made for repeated
                        // names.
                        DefDataList_array[DefDataList_count++] = Read6_DSDefData(false, true);
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":Def");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Def");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations7, ref readerCount7);
            }
            // Trims the buffer to DefDataList_count. This assignment is skipped entirely when Defs
            // is self-closing.
            o.DefDataList = (DSDefData[])ShrinkArray(DefDataList_array, DefDataList_count, typeof(DSDefData), true);
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one definition: Name and Type attributes plus any number of DefVar children
        /// collected into DefVarList, an array built the same way as in the parent container.
        /// </summary>
        private DSDefData Read6_DSDefData(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id241_DSDefData))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSDefData o = new DSDefData();
            // A second buffer and count pair, this time for the DefVar entries nested in this
            // definition.
            DSDefVarData[] DefVarList_array = null;
            int DefVarList_count = 0;
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id44_attName))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Name = Reader.Value;
                    paramsRead[0] = true;
                }
                else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id90_attType))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Type = Reader.Value;
                    paramsRead[1] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attName, :attType");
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
                    if ((((object)(Reader.LocalName) == (object)(this.id242_DefVar))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        DefVarList_array = (DSDefVarData[])EnsureArrayIndex(DefVarList_array, DefVarList_count, typeof(DSDefVarData));
                        // Each DefVar is read by Read5_DSDefVarData. With two DefVar children the
                        // count ends at 2.
                        DefVarList_array[DefVarList_count++] = Read5_DSDefVarData(false, true);
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":DefVar");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":DefVar");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations6, ref readerCount6);
            }
            // Trims to DefVarList_count, or yields null when a non-empty definition held no DefVar
            // child.
            o.DefVarList = (DSDefVarData[])ShrinkArray(DefVarList_array, DefVarList_count, typeof(DSDefVarData), true);
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one definition variable from its Name, Type and Value attributes. Any child
        /// content is unknown and reported.
        /// </summary>
        private DSDefVarData Read5_DSDefVarData(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id243_DSDefVarData))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSDefVarData o = new DSDefVarData();
            bool[] paramsRead = new bool[3];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id44_attName))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    // Name, Type and Value each have their own slot, so each is taken from its
                    // first occurrence only.
                    o.Name = Reader.Value;
                    paramsRead[0] = true;
                }
                else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id90_attType))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Type = Reader.Value;
                    paramsRead[1] = true;
                }
                else if ((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(this.id91_attVal))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    // Value is kept as text even when Type names a numeric kind, because Type is
                    // never consulted here.
                    o.Value = Reader.Value;
                    paramsRead[2] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attName, :attType, :attVal");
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
                    // A definition variable has no child members, so every nested node goes to
                    // UnknownNode with an empty expected list.
                    UnknownNode(((object)(o)), "");
                }
                else {
                    UnknownNode(((object)(o)), "");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations5, ref readerCount5);
            }
            // Closes the variable element so that Read6_DSDefData's loop continues with the next
            // DefVar or with its own end tag.
            ReadEndElement();
            return o;
        }
    }
}
