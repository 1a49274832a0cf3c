/*
 * Builds reaction, raw-data, transmit-message and generic-variable settings objects from XML, with
 * each private ReadNN method consuming one element from the shared Reader and returning a filled
 * instance. Every method follows the same sequence: an optional xsi:type check, xsi:nil handling,
 * an attribute loop, an early return for a self-closing element, then a child loop that dispatches
 * on local name and namespace until the element's end tag. Nested objects come from calls to the
 * other readers: Read55 fans out to Read49, Read50, Read51 and Read54. Read54 and Read57 both
 * reach Read53 and then Read52, and Read49 and Read56 both reach Read37 and then Read36. All
 * methods share the reader position as state: each is entered on its element's start tag and
 * leaves the reader past that element's end, so the caller's loop goes straight on with the next
 * sibling.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated.Serializer {
    using System;
    
    
    public partial class XmlSerializationReaderCANConfiguration : System.Xml.Serialization.XmlSerializationReader {
        
        /// <summary>
        /// Reads one reactions container: an optional attCount attribute into Count and any number
        /// of Reaction children into ReactionSettings. isNullable decides whether xsi:nil is
        /// honoured, and checkType whether an xsi:type on the element is checked. The nested calls
        /// in this document pass (false, true), apart from the type dispatch inside Read50, so a
        /// nil there is not recognised but a foreign xsi:type is rejected.
        /// </summary>
        private DSRTIReactionsContainer Read59_DSRTIReactionsContainer(bool isNullable, bool checkType) {
            // GetXsiType is consulted only when checkType is set; a null result means the element
            // has no xsi:type and is taken as this type.
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if (checkType) {
                // The casts to object make these reference comparisons, not text comparisons, so a
                // match needs the reader to return the very string instances held in the id
                // fields; both name and namespace must match.
                if (((xsiType == null) 
                            == false)) {
                    if ((((object)(xsiType.Name) != (object)(this.id127_DSRTIReactionsContainer)) 
                                || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                        // CreateUnknownTypeException builds the error for an unexpected xsi:type,
                        // and throwing it ends this read and propagates to the caller.
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                }
            }
            // The nil test comes after the type test, so a nil element with a wrong xsi:type still
            // throws rather than returning null.
            if (isNull) {
                return null;
            }
            DSRTIReactionsContainer o = new DSRTIReactionsContainer();
            // Reaction children collect in a scratch buffer plus a fill count; the buffer can be
            // longer than the count until ShrinkArray trims it.
            DSRTIReactionSettings[] a41_ReactionSettings = null;
            int ia41_ReactionSettings = 0;
            // paramsRead[0] marks attCount as taken, so Count is assigned at most once.
            bool[] paramsRead = new bool[2];
            while (this.Reader.MoveToNextAttribute()) {
                if (!paramsRead[ 0] && ((object)(this.Reader.LocalName) == (object)(this.id45_attCount) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    // XmlConvert.ToInt16 parses the text as a 16-bit integer: "12" gives 12, while
                    // "40000" (above 32767) or non-numeric text throws and abandons the read.
                    o.Count = System.Xml.XmlConvert.ToInt16( this.Reader.Value);
                    paramsRead[0] = true;
                }
                else if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attCount");
                }
            }
            // MoveToElement returns from the attribute list to the element node, so IsEmptyElement
            // and ReadStartElement act on the element itself.
            this.Reader.MoveToElement();
            // A self-closing element has no children. ShrinkArray with a null buffer and
            // isNullable true yields a null ReactionSettings, not an empty array.
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                o.ReactionSettings = ( (torneTec.BusNavigator.BusConfigurationDocument.DSRTIReactionSettings[])(ShrinkArray(a41_ReactionSettings, ia41_ReactionSettings, typeof(DSRTIReactionSettings), true)));
                return o;
            }
            // ReadStartElement consumes the start tag, and MoveToContent skips whitespace,
            // comments and processing instructions, so the loop first sees a child or the end tag.
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            // whileIterations and readerCount feed CheckReaderCount, which watches ReaderCount so
            // that a loop body which stops advancing the reader ends in an exception instead of
            // spinning forever.
            int whileIterations372 = 0;
            int readerCount372 = this.ReaderCount;
            // The loop stops at this element's end tag, or at NodeType None when the input runs
            // out.
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // Reaction has no paramsRead guard, so every matching child is appended, in
                    // document order.
                    if (((object)(this.Reader.LocalName) == (object)(this.id128_Reaction) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // EnsureArrayIndex returns the same buffer while the index fits and
                        // otherwise a larger copy: the first call allocates 32 slots, and the 33rd
                        // Reaction doubles the buffer to 64.
                        a41_ReactionSettings = ( (torneTec.BusNavigator.BusConfigurationDocument.DSRTIReactionSettings[])(EnsureArrayIndex(a41_ReactionSettings, ia41_ReactionSettings, typeof(DSRTIReactionSettings))));
                        a41_ReactionSettings[ia41_ReactionSettings++] = this.Read58_DSRTIReactionSettings(false, true);
                    }
                    else {
                        // A child with another name or namespace is skipped through UnknownNode.
                        // Text and other non-element nodes take the else branch below and are
                        // skipped the same way.
                        this.UnknownNode(((object)(o)), ":Reaction");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Reaction");
                }
                // MoveToContent after each child skips intervening whitespace, so the loop test
                // sees the next element or the end tag.
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations372, ref readerCount372);
            }
            // ShrinkArray trims to the number read: with 33 Reactions the 64-slot buffer becomes a
            // 33-element array, and with none it gives null.
            o.ReactionSettings = ( (torneTec.BusNavigator.BusConfigurationDocument.DSRTIReactionSettings[])(ShrinkArray(a41_ReactionSettings, ia41_ReactionSettings, typeof(DSRTIReactionSettings), true)));
            // ReadEndElement consumes the closing tag and leaves the reader on whatever follows,
            // which is where the caller's loop resumes.
            this.ReadEndElement();
            // Count keeps the attribute value as read; nothing here compares it with the length of
            // ReactionSettings.
            return o;
        }
        
        /// <summary>
        /// Reads one reaction. Three optional text children fill IsSWA, TraceName and DisplayName,
        /// each as a raw string with no conversion, and any attribute other than a namespace
        /// declaration is reported as unknown.
        /// </summary>
        private DSRTIReactionSettings Read58_DSRTIReactionSettings(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if (checkType) {
                if (((xsiType == null) 
                            == false)) {
                    if ((((object)(xsiType.Name) != (object)(this.id129_DSRTIReactionSettings)) 
                                || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                }
            }
            if (isNull) {
                return null;
            }
            DSRTIReactionSettings o = new DSRTIReactionSettings();
            // One flag per child: a second SWA, TN or DN element finds its flag set, falls through
            // to UnknownNode and is skipped, so the first occurrence wins.
            bool[] paramsRead = new bool[3];
            while (this.Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                }
            }
            this.Reader.MoveToElement();
            // An empty element returns an instance whose three strings are left as the constructor
            // set them.
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations373 = 0;
            int readerCount373 = this.ReaderCount;
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id130_SWA) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        // ReadElementString returns the element's text and moves past its end tag;
                        // it throws if the element contains child elements.
                        o.IsSWA = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if ((!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id131_TN) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.TraceName = this.Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else if ((!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id132_DN) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.DisplayName = this.Reader.ReadElementString();
                        paramsRead[2] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":SWA, :TN, :DN");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":SWA, :TN, :DN");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations373, ref readerCount373);
            }
            this.ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads raw-data settings: an A child becomes the IsActive string, and an RDTRC child is
        /// turned by Read53 into a nested DSRTIRawDataTRCSettings.
        /// </summary>
        private DSRTIRawDataSettings Read57_DSRTIRawDataSettings(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if (checkType) {
                if (((xsiType == null) 
                            == false)) {
                    if ((((object)(xsiType.Name) != (object)(this.id133_DSRTIRawDataSettings)) 
                                || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                }
            }
            if (isNull) {
                return null;
            }
            DSRTIRawDataSettings o = new DSRTIRawDataSettings();
            // paramsRead keeps A and RDTRC single-valued; a repeat of either is skipped through
            // UnknownNode and the first value stays.
            bool[] paramsRead = new bool[2];
            while (this.Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                }
            }
            this.Reader.MoveToElement();
            // A self-closing element yields an object whose IsActive and RawDataTRC are whatever
            // the constructor set.
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations374 = 0;
            int readerCount374 = this.ReaderCount;
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id109_A) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.IsActive = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if ((!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id134_RDTRC) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        // Read53 consumes the whole RDTRC subtree, including its end tag, so this
                        // loop continues at the next sibling.
                        o.RawDataTRC = this.Read53_DSRTIRawDataTRCSettings(false, true);
                        paramsRead[1] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":A, :RDTRC");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":A, :RDTRC");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations374, ref readerCount374);
            }
            this.ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads TRC raw-data settings: an optional A child into IsActive, and any number of
        /// ByteMap children, each parsed by Read52, into the ByteMap array. Read57 calls it for
        /// RDTRC children and Read54 for ERDTRC children.
        /// </summary>
        private DSRTIRawDataTRCSettings Read53_DSRTIRawDataTRCSettings(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if (checkType) {
                if (((xsiType == null) 
                            == false)) {
                    if ((((object)(xsiType.Name) != (object)(this.id135_DSRTIRawDataTRCSettings)) 
                                || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                }
            }
            if (isNull) {
                return null;
            }
            DSRTIRawDataTRCSettings o = new DSRTIRawDataTRCSettings();
            // ByteMap entries accumulate in a buffer that only grows, plus a count, until
            // ShrinkArray produces the final array.
            DSRTIRawDataByteMap[] a36_ByteMap = null;
            int ia36_ByteMap = 0;
            bool[] paramsRead = new bool[2];
            while (this.Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                }
            }
            this.Reader.MoveToElement();
            // With no content, ByteMap ends up null rather than an empty array, because
            // ShrinkArray is told the member is nullable.
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                o.ByteMap = ( (torneTec.BusNavigator.BusConfigurationDocument.DSRTIRawDataByteMap[])(ShrinkArray(a36_ByteMap, ia36_ByteMap, typeof(DSRTIRawDataByteMap), true)));
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations375 = 0;
            int readerCount375 = this.ReaderCount;
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id109_A) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.IsActive = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if (((object)(this.Reader.LocalName) == (object)(this.id136_ByteMap) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        a36_ByteMap = ( (torneTec.BusNavigator.BusConfigurationDocument.DSRTIRawDataByteMap[])(EnsureArrayIndex(a36_ByteMap, ia36_ByteMap, typeof(DSRTIRawDataByteMap))));
                        // The post-increment stores at the current count and then advances it, so
                        // after three ByteMaps the count is 3 and slots 0 to 2 are filled.
                        a36_ByteMap[ia36_ByteMap++] = this.Read52_DSRTIRawDataByteMap(false, true);
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":A, :ByteMap");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":A, :ByteMap");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations375, ref readerCount375);
            }
            // Trimming happens before ReadEndElement; with 3 entries in the 32-slot buffer, the
            // assigned array has length 3.
            o.ByteMap = ( (torneTec.BusNavigator.BusConfigurationDocument.DSRTIRawDataByteMap[])(ShrinkArray(a36_ByteMap, ia36_ByteMap, typeof(DSRTIRawDataByteMap), true)));
            this.ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one byte-map entry: an attIdx attribute parsed into Index, and four optional text
        /// children A, Type, TN and DN stored as strings in IsActive, Type, TRCVarName and
        /// DisplayName. Read50 also reaches it when a message-variable element declares this type
        /// through xsi:type.
        /// </summary>
        private DSRTIRawDataByteMap Read52_DSRTIRawDataByteMap(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if (checkType) {
                if (((xsiType == null) 
                            == false)) {
                    if ((((object)(xsiType.Name) != (object)(this.id137_DSRTIRawDataByteMap)) 
                                || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                }
            }
            if (isNull) {
                return null;
            }
            DSRTIRawDataByteMap o = new DSRTIRawDataByteMap();
            // Slots 0 to 3 guard the four children and slot 4 guards the attIdx attribute, so
            // element flags and attribute flags share one array.
            bool[] paramsRead = new bool[5];
            while (this.Reader.MoveToNextAttribute()) {
                if ((!paramsRead[4] && ((object)(this.Reader.LocalName) == (object)(this.id49_attIdx) 
                            && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                    // Index is a 16-bit value: attIdx="7" gives 7, while text outside -32768 to
                    // 32767, or text that is not a number, throws.
                    o.Index = System.Xml.XmlConvert.ToInt16(this.Reader.Value);
                    paramsRead[4] = true;
                }
                else if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attIdx");
                }
            }
            this.Reader.MoveToElement();
            // Index is read before this early return, so a self-closing entry still gets its
            // attIdx.
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations376 = 0;
            int readerCount376 = this.ReaderCount;
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id109_A) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.IsActive = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if ((!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id53_Type) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.Type = this.Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else if ((!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id131_TN) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        // Here the TN child lands in TRCVarName, whereas the same element name
                        // fills TraceName in Read58.
                        o.TRCVarName = this.Reader.ReadElementString();
                        paramsRead[2] = true;
                    }
                    else if ((!paramsRead[3] && ((object)(this.Reader.LocalName) == (object)(this.id132_DN) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.DisplayName = this.Reader.ReadElementString();
                        paramsRead[3] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":A, :Type, :TN, :DN");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":A, :Type, :TN, :DN");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations376, ref readerCount376);
            }
            this.ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the receive-side generic container: every RXVar child is parsed by Read37 and
        /// collected into GlobalVariableList. The element has no attributes of its own, and Read49
        /// does the same job for TXVar children.
        /// </summary>
        private DSRTIRXGenericSettingsContainer Read56_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if (checkType) {
                if (((xsiType == null) 
                            == false)) {
                    if ((((object)(xsiType.Name) != (object)(this.id138_Item)) 
                                || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                }
            }
            if (isNull) {
                return null;
            }
            DSRTIRXGenericSettingsContainer o = new DSRTIRXGenericSettingsContainer();
            // Buffer and count for the RXVar entries; EnsureArrayIndex grows the buffer, and
            // ShrinkArray trims it to the number actually read.
            DSRTIGenericVariableTemplate[] a38_GlobalVariableList = null;
            int ia38_GlobalVariableList = 0;
            bool[] paramsRead = new bool[1];
            while (this.Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                }
            }
            this.Reader.MoveToElement();
            // A self-closing container leaves GlobalVariableList null.
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                o.GlobalVariableList = ( (torneTec.BusNavigator.BusConfigurationDocument.DSRTIGenericVariableTemplate[])(ShrinkArray(a38_GlobalVariableList, ia38_GlobalVariableList, typeof(DSRTIGenericVariableTemplate), true)));
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations377 = 0;
            int readerCount377 = this.ReaderCount;
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // Only RXVar is accepted here; a TXVar child is skipped as unknown, so receive
                    // and transmit lists stay apart.
                    if (((object)(this.Reader.LocalName) == (object)(this.id139_RXVar) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        a38_GlobalVariableList = ( (torneTec.BusNavigator.BusConfigurationDocument.DSRTIGenericVariableTemplate[])(EnsureArrayIndex(a38_GlobalVariableList, ia38_GlobalVariableList, typeof(DSRTIGenericVariableTemplate))));
                        a38_GlobalVariableList[ia38_GlobalVariableList++] = this.Read37_DSRTIGenericVariableTemplate(false, true);
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":RXVar");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":RXVar");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations377, ref readerCount377);
            }
            // The final array holds the templates in document order.
            o.GlobalVariableList = ( (torneTec.BusNavigator.BusConfigurationDocument.DSRTIGenericVariableTemplate[])(ShrinkArray(a38_GlobalVariableList, ia38_GlobalVariableList, typeof(DSRTIGenericVariableTemplate), true)));
            this.ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one generic variable template: a name attribute into Name, four single-valued text
        /// children into IsActive, Type, TRCVarName and DisplayName, and any number of
        /// J1939Identification children appended to a list. Read56 and Read49 both use it for their
        /// list entries.
        /// </summary>
        private DSRTIGenericVariableTemplate Read37_DSRTIGenericVariableTemplate(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if (checkType) {
                if (((xsiType == null) 
                            == false)) {
                    if ((((object)(xsiType.Name) != (object)(this.id140_DSRTIGenericVariableTemplate)) 
                                || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                }
            }
            if (isNull) {
                return null;
            }
            DSRTIGenericVariableTemplate o = new DSRTIGenericVariableTemplate();
            // The list is created up front when the constructor did not supply one. Unlike the
            // array members elsewhere, it is therefore empty, not null, when no
            // J1939Identification child is present.
            if ((o.J1939Identification == null)) {
                o.J1939Identification = new System.Collections.Generic.List<J1939Identification>();
            }
            // The local variable is the same list instance as o.J1939Identification, so the Add
            // calls below update the object directly and no copy-back step follows the loop.
            System.Collections.Generic.List<J1939Identification> a37_J1939Identification = o.J1939Identification;
            // Slots 0 to 3 guard the text children and slot 4 guards the attName attribute.
            bool[] paramsRead = new bool[6];
            while (this.Reader.MoveToNextAttribute()) {
                if ((!paramsRead[4] && ((object)(this.Reader.LocalName) == (object)(this.id44_attName) 
                            && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                    // Name takes the attribute text verbatim, with no parsing.
                    o.Name = this.Reader.Value;
                    paramsRead[4] = true;
                }
                else if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attName");
                }
            }
            this.Reader.MoveToElement();
            // A self-closing template keeps Name from its attribute and an empty identification
            // list.
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations378 = 0;
            int readerCount378 = this.ReaderCount;
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id109_A) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.IsActive = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if ((!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id53_Type) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.Type = this.Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else if ((!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id131_TN) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.TRCVarName = this.Reader.ReadElementString();
                        paramsRead[2] = true;
                    }
                    else if ((!paramsRead[3] && ((object)(this.Reader.LocalName) == (object)(this.id132_DN) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.DisplayName = this.Reader.ReadElementString();
                        paramsRead[3] = true;
                    }
                    else if (((object)(this.Reader.LocalName) == (object)(this.id141_J1939Identification) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        if ((a37_J1939Identification == null)) {
                            this.Reader.Skip();
                        }
                        else {
                            a37_J1939Identification.Add(this.Read36_J1939Identification(false, true));
                        }
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":A, :Type, :TN, :DN, :J1939Identification");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":A, :Type, :TN, :DN, :J1939Identification");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations378, ref readerCount378);
            }
            this.ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one J1939 identification entry: TN into TRCVarName and DN into DisplayName,
        /// keeping the first of each and skipping repeats. Attributes other than namespace
        /// declarations are reported as unknown.
        /// </summary>
        private J1939Identification Read36_J1939Identification(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if (checkType) {
                if (((xsiType == null) 
                            == false)) {
                    // The accepted xsi:type name is the same id141 string that Read37 uses as the
                    // child element name.
                    if ((((object)(xsiType.Name) != (object)(this.id141_J1939Identification)) 
                                || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                }
            }
            if (isNull) {
                return null;
            }
            J1939Identification o = new J1939Identification();
            bool[] paramsRead = new bool[2];
            while (this.Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                }
            }
            this.Reader.MoveToElement();
            // An empty element returns an entry with both strings as the constructor left them.
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations379 = 0;
            int readerCount379 = this.ReaderCount;
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id131_TN) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.TRCVarName = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if ((!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id132_DN) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.DisplayName = this.Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":TN, :DN");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":TN, :DN");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations379, ref readerCount379);
            }
            this.ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads transmit message settings, made of up to six optional children that each become a
        /// nested object from another reader. Generic goes to Read49, CC to Read51 and ERD to
        /// Read54. CRC, UserSgnManip and RDD all go to Read50, so those three share the
        /// message-variable shape.
        /// </summary>
        private DSRTIMessageTXSettings Read55_DSRTIMessageTXSettings(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if (checkType) {
                if (((xsiType == null) 
                            == false)) {
                    if ((((object)(xsiType.Name) != (object)(this.id142_DSRTIMessageTXSettings)) 
                                || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                }
            }
            if (isNull) {
                return null;
            }
            DSRTIMessageTXSettings o = new DSRTIMessageTXSettings();
            // One flag per child element; a repeated child of any kind is skipped and the first
            // one is kept.
            bool[] paramsRead = new bool[6];
            while (this.Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                }
            }
            this.Reader.MoveToElement();
            // For an empty element, all six members stay as the constructor set them.
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations380 = 0;
            int readerCount380 = this.ReaderCount;
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id122_Generic) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        // The transmit container reader Read49 is used here, so only TXVar entries
                        // inside Generic are kept.
                        o.Generics = this.Read49_Item(false, true);
                        paramsRead[0] = true;
                    }
                    else if ((!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id143_CRC) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        // A CRC child whose xsi:type matches the byte-map type comes back from
                        // Read50 as a DSRTIRawDataByteMap; any other foreign xsi:type throws.
                        o.CRC = this.Read50_DSRTIMessageVariable(false, true);
                        paramsRead[1] = true;
                    }
                    else if ((!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id144_CC) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.CC = this.Read51_DSRTIMessageCCSettings(false, true);
                        paramsRead[2] = true;
                    }
                    else if ((!paramsRead[3] && ((object)(this.Reader.LocalName) == (object)(this.id145_UserSgnManip) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.UserSignalManip = this.Read50_DSRTIMessageVariable(false, true);
                        paramsRead[3] = true;
                    }
                    else if ((!paramsRead[4] && ((object)(this.Reader.LocalName) == (object)(this.id146_ERD) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.EditRawData = this.Read54_DSRTIEditRawDataSettings(false, true);
                        paramsRead[4] = true;
                    }
                    else if ((!paramsRead[5] && ((object)(this.Reader.LocalName) == (object)(this.id147_RDD) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.RawDataDisplay = this.Read50_DSRTIMessageVariable(false, true);
                        paramsRead[5] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":Generic, :CRC, :CC, :UserSgnManip, :ERD, :RDD");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Generic, :CRC, :CC, :UserSgnManip, :ERD, :RDD");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations380, ref readerCount380);
            }
            this.ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a message variable with four optional text children: A, Type, TN and DN. It is the
        /// one reader in this group that dispatches on xsi:type: besides its own type it accepts
        /// the byte-map type and hands that element to Read52.
        /// </summary>
        private DSRTIMessageVariable Read50_DSRTIMessageVariable(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if (checkType) {
                if (((xsiType == null) 
                            == false)) {
                    if ((((object)(xsiType.Name) != (object)(this.id148_DSRTIMessageVariable)) 
                                || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                        // Read52 gets checkType false because the type has just been checked, and
                        // it gets the caller's isNullable. For this return to compile, the byte
                        // map it returns must be assignable to DSRTIMessageVariable. Such an
                        // element is read with its attIdx attribute and byte-map children, not
                        // with this method's loop.
                        if ((((object)(xsiType.Name) == (object)(this.id137_DSRTIRawDataByteMap)) 
                                    && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))) {
                            return this.Read52_DSRTIRawDataByteMap(isNullable, false);
                        }
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                }
            }
            if (isNull) {
                return null;
            }
            DSRTIMessageVariable o = new DSRTIMessageVariable();
            // paramsRead covers the four text children; no attribute is tracked, since every
            // non-namespace attribute is unknown here.
            bool[] paramsRead = new bool[4];
            while (this.Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                }
            }
            this.Reader.MoveToElement();
            // A self-closing variable returns with all four strings as the constructor set them.
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations381 = 0;
            int readerCount381 = this.ReaderCount;
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id109_A) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        // IsActive stores the element's raw text; this reader does no boolean
                        // parsing.
                        o.IsActive = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if ((!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id53_Type) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.Type = this.Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else if ((!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id131_TN) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.TRCVarName = this.Reader.ReadElementString();
                        paramsRead[2] = true;
                    }
                    else if ((!paramsRead[3] && ((object)(this.Reader.LocalName) == (object)(this.id132_DN) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.DisplayName = this.Reader.ReadElementString();
                        paramsRead[3] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":A, :Type, :TN, :DN");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":A, :Type, :TN, :DN");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations381, ref readerCount381);
            }
            this.ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads edit-raw-data settings: A into IsActive, an ERDTRC child parsed by Read53 into
        /// RawDataSettings, and a Switch child parsed by Read50.
        /// </summary>
        private DSRTIEditRawDataSettings Read54_DSRTIEditRawDataSettings(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if (checkType) {
                if (((xsiType == null) 
                            == false)) {
                    if ((((object)(xsiType.Name) != (object)(this.id149_DSRTIEditRawDataSettings)) 
                                || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                }
            }
            if (isNull) {
                return null;
            }
            DSRTIEditRawDataSettings o = new DSRTIEditRawDataSettings();
            // Each of the three children is accepted once; later repeats go to UnknownNode.
            bool[] paramsRead = new bool[3];
            while (this.Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                }
            }
            this.Reader.MoveToElement();
            if (this.Reader.IsEmptyElement) {
                // An empty element returns an instance with IsActive, RawDataSettings and Switch
                // left as the constructor set them.
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations382 = 0;
            int readerCount382 = this.ReaderCount;
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id109_A) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.IsActive = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if ((!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id150_ERDTRC) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.RawDataSettings = this.Read53_DSRTIRawDataTRCSettings(false, true);
                        paramsRead[1] = true;
                    }
                    else if ((!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id151_Switch) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        // Switch goes through Read50, so it may also carry the byte-map xsi:type
                        // and come back as a DSRTIRawDataByteMap.
                        o.Switch = this.Read50_DSRTIMessageVariable(false, true);
                        paramsRead[2] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":A, :ERDTRC, :Switch");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":A, :ERDTRC, :Switch");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations382, ref readerCount382);
            }
            this.ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads CC settings that hold two message variables, PreCRC and PostCRC, both parsed by
        /// Read50. Either may be absent, which leaves that member as the constructor set it.
        /// </summary>
        private DSRTIMessageCCSettings Read51_DSRTIMessageCCSettings(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if (checkType) {
                if (((xsiType == null) 
                            == false)) {
                    if ((((object)(xsiType.Name) != (object)(this.id152_DSRTIMessageCCSettings)) 
                                || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                }
            }
            if (isNull) {
                return null;
            }
            DSRTIMessageCCSettings o = new DSRTIMessageCCSettings();
            bool[] paramsRead = new bool[2];
            while (this.Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                }
            }
            this.Reader.MoveToElement();
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations383 = 0;
            int readerCount383 = this.ReaderCount;
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // Order does not matter: PostCRC may come before PreCRC, since each branch
                    // checks only its own flag and name.
                    if ((!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id153_PreCRC) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.PreCRC = this.Read50_DSRTIMessageVariable(false, true);
                        paramsRead[0] = true;
                    }
                    else if ((!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id154_PostCRC) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.PostCRC = this.Read50_DSRTIMessageVariable(false, true);
                        paramsRead[1] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":PreCRC, :PostCRC");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":PreCRC, :PostCRC");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations383, ref readerCount383);
            }
            this.ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the transmit-side generic container, collecting every TXVar child through Read37
        /// into GlobalVariableList. It matches Read56 except for the accepted child name and the
        /// xsi:type id.
        /// </summary>
        private DSRTITXGenericSettingsContainer Read49_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if (checkType) {
                if (((xsiType == null) 
                            == false)) {
                    if ((((object)(xsiType.Name) != (object)(this.id155_Item)) 
                                || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                }
            }
            if (isNull) {
                return null;
            }
            DSRTITXGenericSettingsContainer o = new DSRTITXGenericSettingsContainer();
            // Buffer and count for the TXVar entries, grown by EnsureArrayIndex and trimmed by
            // ShrinkArray.
            DSRTIGenericVariableTemplate[] a39_GlobalVariableList = null;
            int ia39_GlobalVariableList = 0;
            bool[] paramsRead = new bool[1];
            while (this.Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                }
            }
            this.Reader.MoveToElement();
            if (this.Reader.IsEmptyElement) {
                // A self-closing container leaves GlobalVariableList null.
                this.Reader.Skip();
                o.GlobalVariableList = ( (torneTec.BusNavigator.BusConfigurationDocument.DSRTIGenericVariableTemplate[])(ShrinkArray(a39_GlobalVariableList, ia39_GlobalVariableList, typeof(DSRTIGenericVariableTemplate), true)));
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations384 = 0;
            int readerCount384 = this.ReaderCount;
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // Only TXVar is matched; RXVar or any other child is skipped as unknown.
                    if (((object)(this.Reader.LocalName) == (object)(this.id156_TXVar) 
                                && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        a39_GlobalVariableList = ( (torneTec.BusNavigator.BusConfigurationDocument.DSRTIGenericVariableTemplate[])(EnsureArrayIndex(a39_GlobalVariableList, ia39_GlobalVariableList, typeof(DSRTIGenericVariableTemplate))));
                        a39_GlobalVariableList[ia39_GlobalVariableList++] = this.Read37_DSRTIGenericVariableTemplate(false, true);
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":TXVar");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":TXVar");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations384, ref readerCount384);
            }
            // ShrinkArray trims the buffer: for example, 2 TXVar children fill slots 0 and 1 of a
            // 32-slot buffer, and a 2-element array is assigned.
            o.GlobalVariableList = ( (torneTec.BusNavigator.BusConfigurationDocument.DSRTIGenericVariableTemplate[])(ShrinkArray(a39_GlobalVariableList, ia39_GlobalVariableList, typeof(DSRTIGenericVariableTemplate), true)));
            this.ReadEndElement();
            return o;
        }
    }
}
