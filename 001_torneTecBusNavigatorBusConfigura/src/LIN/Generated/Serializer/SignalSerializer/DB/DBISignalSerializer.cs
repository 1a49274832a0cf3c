/*
 * Reads and writes XML whose root ISignals element holds ISignal elements. Each ISignal carries
 * Length, Startbit and Name attributes and an optional COMPU_TYPE child, which holds COMPU_SCALE
 * entries followed by COMPU_CONST entries. DsISignalsSerializer is the entry point: its base
 * XmlSerializer1 supplies the reader and writer, and Serialize and Deserialize hand the work to
 * Write7_DsISignals and Read7_DsISignals. Each ReadN method parses one level of elements and calls
 * the one below it, and the WriteN methods mirror that chain. The reader matches names by
 * reference against strings that InitIDs places in the reader's name table.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.LIN.Generated.Serializer.SignalSerializer.DB {
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// CanDeserialize only checks that the reader sits on a start element named ISignals with no
    /// namespace. It does not look at the content.
    /// </summary>
    public sealed class DsISignalsSerializer : XmlSerializer1 {
        public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
            return xmlReader.IsStartElement(@"ISignals", @"");
        }

        /// <summary>
        /// The cast assumes the writer came from XmlSerializer1.CreateWriter; a writer of any other
        /// type throws InvalidCastException.
        /// </summary>
        protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
            ((XmlSerializationWriterDsISignals)(writer)).Write7_DsISignals(objectToSerialize);
        }

        protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
            return ((XmlSerializationReaderDsISignals)(reader)).Read7_DsISignals();
        }
    }

    /// <summary>
    /// The idN fields hold the name-table instances of every element and attribute name. The
    /// (object) comparisons below are reference checks. They work only because Reader.LocalName
    /// returns strings from that same name table.
    /// </summary>
    public class XmlSerializationReaderDsISignals : System.Xml.Serialization.XmlSerializationReader {
        /// <summary>
        /// This is the empty string. It serves as the namespace of every element and attribute, and
        /// as the xsi:type name accepted for COMPU_TYPE, COMPU_SCALE and COMPU_CONST.
        /// </summary>
        private System.String id2_Item;

        private System.String id12_VT;

        private System.String id15_Unit;

        private System.String id8_COMPU_SCALE;

        private System.String id1_DsISignals;

        private System.String id3_ISignal;

        private System.String id6_Name;

        private System.String id14_Offset;

        private System.String id11_UpperLimit;

        private System.String id7_COMPU_TYPE;

        private System.String id13_Scale;

        private System.String id10_LowerLimit;

        private System.String id4_Length;

        private System.String id9_COMPU_CONST;

        private System.String id5_Startbit;

        /// <summary>
        /// Skips to the first content node and requires the root to be ISignals with no namespace;
        /// any other element throws. A non-element, such as the end of input, goes to UnknownNode,
        /// and the method then returns null.
        /// </summary>
        public object Read7_DsISignals() {
            object obj = null;
            Reader.MoveToContent();
            if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                if (((object)(Reader.LocalName) == (object)(id1_DsISignals)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                    obj = Read6_DsISignals(true, true);
                }
                else {
                    throw CreateUnknownNodeException();
                }
            }
            else {
                UnknownNode(null, ":DsISignals");
            }
            return obj;
        }

        /// <summary>
        /// Builds a DsISignals from the root element. With isNullable true, an xsi:nil root returns
        /// null, and an xsi:type other than ISignals throws.
        /// </summary>
        private DsISignals Read6_DsISignals(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType =  checkType ? GetXsiType() : null;
            bool isNull =  false;
            if (isNullable) { isNull = ReadNull(); }
            if (((checkType && !(xsiType == null)) && (((object)(xsiType.Name) != (object)(id1_DsISignals)) ||
                        ((object)(xsiType.Namespace) != (object)(id2_Item))))) {
                throw CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DsISignals _DsISignals = new DsISignals();
            // The list is created before reading, so an empty or self-closing root still yields a
            // non-null, empty ISignal list.
            if ((_DsISignals.ISignal == null)) {
                _DsISignals.ISignal = new System.Collections.Generic.List<DsISignal>();
            }
            System.Collections.Generic.List<DsISignal> _DsISignals_ISignal_items_ = _DsISignals.ISignal;
            bool[] paramsRead =  new bool[1];
            // The root has no known attributes. Namespace declarations are passed over, and any
            // other attribute goes to UnknownNode instead of stopping the read.
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(_DsISignals);
                }
            }
            // MoveToElement returns from the attribute walk to the element itself, which
            // IsEmptyElement and ReadStartElement both need.
            Reader.MoveToElement();
            // A self-closing ISignals has no end tag, so Skip consumes it and the method returns
            // before ReadEndElement.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return _DsISignals;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations0 =  0;
            // The iteration counter and the starting reader position are passed to
            // CheckReaderCount on each pass, so the base class can detect a loop that has stopped
            // advancing.
            int readerCount0 =  ReaderCount;
            // Runs until the root's end tag or the end of input. Only ISignal children are kept,
            // in document order, and everything else goes to UnknownNode.
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((object)(Reader.LocalName) == (object)(id3_ISignal)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                        if ((_DsISignals_ISignal_items_ == null)) {
                            Reader.Skip();
                        }
                        else {
                            // isNullable is false here, so xsi:nil on an ISignal is not honoured,
                            // and each ISignal element either yields an object or throws.
                            _DsISignals_ISignal_items_.Add(Read5_DsISignal(false, true));
                        }
                    }
                    else {
                        UnknownNode(_DsISignals, ":ISignal");
                    }
                }
                else {
                    UnknownNode(_DsISignals, ":ISignal");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations0, ref readerCount0);
            }
            ReadEndElement();
            return _DsISignals;
        }

        /// <summary>
        /// Reads one ISignal: its Length, Startbit and Name attributes first, then at most one
        /// COMPU_TYPE child.
        /// </summary>
        private DsISignal Read5_DsISignal(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType =  checkType ? GetXsiType() : null;
            bool isNull =  false;
            if (isNullable) { isNull = ReadNull(); }
            if (((checkType && !(xsiType == null)) && (((object)(xsiType.Name) != (object)(id3_ISignal)) ||
                        ((object)(xsiType.Namespace) != (object)(id2_Item))))) {
                throw CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DsISignal _DsISignal = new DsISignal();
            // Slots 1 to 3 record whether Length, Startbit and Name have been taken.
            bool[] paramsRead =  new bool[4];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(id4_Length) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                    // XmlConvert.ToUInt32 throws for text that is not an unsigned 32-bit number,
                    // such as -1 or 4294967296. The Specified flag lets the writer emit Length
                    // only when it was read.
                    _DsISignal.Length = System.Xml.XmlConvert.ToUInt32(Reader.Value);
                    _DsISignal.LengthSpecified = true;
                    paramsRead[1] = true;
                }
                else if ((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(id5_Startbit) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                    _DsISignal.Startbit = System.Xml.XmlConvert.ToUInt32(Reader.Value);
                    _DsISignal.StartbitSpecified = true;
                    paramsRead[2] = true;
                }
                else if ((!paramsRead[3] && ((object)(Reader.LocalName) == (object)(id6_Name) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                    _DsISignal.Name = Reader.Value;
                    paramsRead[3] = true;
                }
                else if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(_DsISignal, ":Length, :Startbit, :Name");
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return _DsISignal;
            }
            Reader.ReadStartElement();
            // state makes COMPU_TYPE count only as the first child. A first child with another
            // name is not consumed in state 0; the next pass sees it in state 1 and hands it to
            // UnknownNode, like every later element.
            int state =  0;
            Reader.MoveToContent();
            int whileIterations1 =  0;
            int readerCount1 =  ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((state == 0)) {
                        if (((object)(Reader.LocalName) == (object)(id7_COMPU_TYPE)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            _DsISignal.COMPU_TYPE = Read4_ISignalCOMPU_TYPE(false, true);
                        }
                        state = 1;
                    }
                    else {
                        UnknownNode(_DsISignal, null);
                    }
                }
                else {
                    UnknownNode(_DsISignal, null);
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations1, ref readerCount1);
            }
            ReadEndElement();
            return _DsISignal;
        }

        /// <summary>
        /// Reads COMPU_TYPE as a run of COMPU_SCALE elements followed by a run of COMPU_CONST
        /// elements.
        /// </summary>
        private ISignalCOMPU_TYPE Read4_ISignalCOMPU_TYPE(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType =  checkType ? GetXsiType() : null;
            bool isNull =  false;
            if (isNullable) { isNull = ReadNull(); }
            // The xsi:type is checked against id2_Item, the empty name, so only an xsi:type with
            // an empty name and namespace passes.
            if (((checkType && !(xsiType == null)) && (((object)(xsiType.Name) != (object)(id2_Item)) ||
                        ((object)(xsiType.Namespace) != (object)(id2_Item))))) {
                throw CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            ISignalCOMPU_TYPE _ISignalCOMPU_TYPE = new ISignalCOMPU_TYPE();
            // Both lists exist before reading, so an empty COMPU_TYPE still has two non-null,
            // empty lists.
            if ((_ISignalCOMPU_TYPE.COMPU_SCALE == null)) {
                _ISignalCOMPU_TYPE.COMPU_SCALE = new System.Collections.Generic.List<ISignalCOMPU_TYPECOMPU_SCALE>();
            }
            System.Collections.Generic.List<ISignalCOMPU_TYPECOMPU_SCALE> _ISignalCOMPU_TYPE_COMPU_SCALE_items_ = _ISignalCOMPU_TYPE.COMPU_SCALE;
            if ((_ISignalCOMPU_TYPE.COMPU_CONST == null)) {
                _ISignalCOMPU_TYPE.COMPU_CONST = new System.Collections.Generic.List<ISignalCOMPU_TYPECOMPU_CONST>();
            }
            System.Collections.Generic.List<ISignalCOMPU_TYPECOMPU_CONST> _ISignalCOMPU_TYPE_COMPU_CONST_items_ = _ISignalCOMPU_TYPE.COMPU_CONST;
            bool[] paramsRead =  new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(_ISignalCOMPU_TYPE);
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return _ISignalCOMPU_TYPE;
            }
            Reader.ReadStartElement();
            int state =  0;
            Reader.MoveToContent();
            int whileIterations2 =  0;
            int readerCount2 =  ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // Order matters. State 0 takes COMPU_SCALE elements until another name
                    // appears, state 1 then takes COMPU_CONST elements, and state 2 rejects
                    // everything. Example: SCALE, SCALE, CONST fills both lists. SCALE, CONST,
                    // SCALE reads the first two, moves to state 2 on the last one and sends it to
                    // UnknownNode.
                    switch (state) {
                        case 0:
                            if (((object)(Reader.LocalName) == (object)(id8_COMPU_SCALE)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                if ((_ISignalCOMPU_TYPE_COMPU_SCALE_items_ == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    _ISignalCOMPU_TYPE_COMPU_SCALE_items_.Add(Read2_ISignalCOMPU_TYPECOMPU_SCALE(false, true));
                                }
                                break;
                            }
                            // Nothing is read on this path: the same element is examined again
                            // under the next state.
                            state = 1;
                            break;
                        case 1:
                            if (((object)(Reader.LocalName) == (object)(id9_COMPU_CONST)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                if ((_ISignalCOMPU_TYPE_COMPU_CONST_items_ == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    _ISignalCOMPU_TYPE_COMPU_CONST_items_.Add(Read3_ISignalCOMPU_TYPECOMPU_CONST(false, true));
                                }
                                break;
                            }
                            state = 2;
                            break;
                        default:
                            UnknownNode(_ISignalCOMPU_TYPE, null);
                            break;
                    }
                }
                else {
                    UnknownNode(_ISignalCOMPU_TYPE, null);
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations2, ref readerCount2);
            }
            ReadEndElement();
            return _ISignalCOMPU_TYPE;
        }

        /// <summary>
        /// Reads a COMPU_CONST from its attributes alone. The limits here are 32-bit unsigned,
        /// unlike the 64-bit limits of COMPU_SCALE, and VT is kept as raw text. An absent attribute
        /// leaves the property at its initial value.
        /// </summary>
        private ISignalCOMPU_TYPECOMPU_CONST Read3_ISignalCOMPU_TYPECOMPU_CONST(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType =  checkType ? GetXsiType() : null;
            bool isNull =  false;
            if (isNullable) { isNull = ReadNull(); }
            if (((checkType && !(xsiType == null)) && (((object)(xsiType.Name) != (object)(id2_Item)) ||
                        ((object)(xsiType.Namespace) != (object)(id2_Item))))) {
                throw CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            ISignalCOMPU_TYPECOMPU_CONST _ISignalCOMPU_TYPECOMPU_CONST = new ISignalCOMPU_TYPECOMPU_CONST();
            bool[] paramsRead =  new bool[3];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(id10_LowerLimit) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                    _ISignalCOMPU_TYPECOMPU_CONST.LowerLimit = System.Xml.XmlConvert.ToUInt32(Reader.Value);
                    paramsRead[0] = true;
                }
                else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(id11_UpperLimit) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                    _ISignalCOMPU_TYPECOMPU_CONST.UpperLimit = System.Xml.XmlConvert.ToUInt32(Reader.Value);
                    paramsRead[1] = true;
                }
                else if ((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(id12_VT) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                    _ISignalCOMPU_TYPECOMPU_CONST.VT = Reader.Value;
                    paramsRead[2] = true;
                }
                else if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(_ISignalCOMPU_TYPECOMPU_CONST, ":LowerLimit, :UpperLimit, :VT");
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return _ISignalCOMPU_TYPECOMPU_CONST;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations3 =  0;
            int readerCount3 =  ReaderCount;
            // COMPU_CONST expects no content, so every child element or text node goes to
            // UnknownNode with an empty list of expected names.
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    UnknownNode(_ISignalCOMPU_TYPECOMPU_CONST, string.Empty);
                }
                else {
                    UnknownNode(_ISignalCOMPU_TYPECOMPU_CONST, string.Empty);
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations3, ref readerCount3);
            }
            ReadEndElement();
            return _ISignalCOMPU_TYPECOMPU_CONST;
        }

        /// <summary>
        /// Reads a COMPU_SCALE from its attributes. The limits are parsed as 64-bit unsigned and
        /// Scale and Offset as doubles. XmlConvert uses XML number syntax, such as 1.5E3 or INF,
        /// regardless of the current culture.
        /// </summary>
        private ISignalCOMPU_TYPECOMPU_SCALE Read2_ISignalCOMPU_TYPECOMPU_SCALE(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType =  checkType ? GetXsiType() : null;
            bool isNull =  false;
            if (isNullable) { isNull = ReadNull(); }
            if (((checkType && !(xsiType == null)) && (((object)(xsiType.Name) != (object)(id2_Item)) ||
                        ((object)(xsiType.Namespace) != (object)(id2_Item))))) {
                throw CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            ISignalCOMPU_TYPECOMPU_SCALE _ISignalCOMPU_TYPECOMPU_SCALE = new ISignalCOMPU_TYPECOMPU_SCALE();
            bool[] paramsRead =  new bool[5];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(id10_LowerLimit) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                    _ISignalCOMPU_TYPECOMPU_SCALE.LowerLimit = System.Xml.XmlConvert.ToUInt64(Reader.Value);
                    paramsRead[0] = true;
                }
                else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(id11_UpperLimit) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                    _ISignalCOMPU_TYPECOMPU_SCALE.UpperLimit = System.Xml.XmlConvert.ToUInt64(Reader.Value);
                    paramsRead[1] = true;
                }
                else if ((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(id13_Scale) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                    _ISignalCOMPU_TYPECOMPU_SCALE.Scale = System.Xml.XmlConvert.ToDouble(Reader.Value);
                    paramsRead[2] = true;
                }
                else if ((!paramsRead[3] && ((object)(Reader.LocalName) == (object)(id14_Offset) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                    _ISignalCOMPU_TYPECOMPU_SCALE.Offset = System.Xml.XmlConvert.ToDouble(Reader.Value);
                    paramsRead[3] = true;
                }
                else if ((!paramsRead[4] && ((object)(Reader.LocalName) == (object)(id15_Unit) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                    _ISignalCOMPU_TYPECOMPU_SCALE.Unit = Reader.Value;
                    paramsRead[4] = true;
                }
                else if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(_ISignalCOMPU_TYPECOMPU_SCALE, ":LowerLimit, :UpperLimit, :Scale, :Offset, :Unit");
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return _ISignalCOMPU_TYPECOMPU_SCALE;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations4 =  0;
            int readerCount4 =  ReaderCount;
            // COMPU_SCALE expects no content either; anything inside is passed to UnknownNode.
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    UnknownNode(_ISignalCOMPU_TYPECOMPU_SCALE, string.Empty);
                }
                else {
                    UnknownNode(_ISignalCOMPU_TYPECOMPU_SCALE, string.Empty);
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations4, ref readerCount4);
            }
            ReadEndElement();
            return _ISignalCOMPU_TYPECOMPU_SCALE;
        }

        protected override void InitCallbacks() {
        }

        /// <summary>
        /// Adds every element and attribute name to the reader's name table. The reference
        /// comparisons in the ReadN methods depend on these instances, so any new name in the
        /// format needs its own field and an entry here.
        /// </summary>
        protected override void InitIDs() {
            id2_Item = Reader.NameTable.Add(@"");
            id12_VT = Reader.NameTable.Add(@"VT");
            id15_Unit = Reader.NameTable.Add(@"Unit");
            id8_COMPU_SCALE = Reader.NameTable.Add(@"COMPU_SCALE");
            // The field is named after the class, but it holds the element name ISignals.
            id1_DsISignals = Reader.NameTable.Add(@"ISignals");
            id3_ISignal = Reader.NameTable.Add(@"ISignal");
            id6_Name = Reader.NameTable.Add(@"Name");
            id14_Offset = Reader.NameTable.Add(@"Offset");
            id11_UpperLimit = Reader.NameTable.Add(@"UpperLimit");
            id7_COMPU_TYPE = Reader.NameTable.Add(@"COMPU_TYPE");
            id13_Scale = Reader.NameTable.Add(@"Scale");
            id10_LowerLimit = Reader.NameTable.Add(@"LowerLimit");
            id4_Length = Reader.NameTable.Add(@"Length");
            id9_COMPU_CONST = Reader.NameTable.Add(@"COMPU_CONST");
            id5_Startbit = Reader.NameTable.Add(@"Startbit");
        }
    }

    /// <summary>
    /// Writes a DsISignals tree in the shape the reader expects, with every element and attribute
    /// in the empty namespace.
    /// </summary>
    public class XmlSerializationWriterDsISignals : System.Xml.Serialization.XmlSerializationWriter {
        /// <summary>
        /// A null root is written as an ISignals element marked xsi:nil, and nothing else is
        /// written.
        /// </summary>
        public void Write7_DsISignals(object o) {
            WriteStartDocument();
            if ((o == null)) {
                WriteNullTagLiteral(@"ISignals", @"");
                return;
            }
            TopLevelElement();
            Write6_DsISignals(@"ISignals", @"", ((DsISignals)(o)), true, false);
        }

        private void Write6_DsISignals(string n, string ns, DsISignals o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            // With needType false, only the exact DsISignals type is accepted; a subclass throws,
            // because no xsi:type is written to identify it.
            if (!needType && (o.GetType() != typeof(DsISignals))) { throw CreateUnknownTypeException(o); }

            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"ISignals", @"");
            // A null list writes an ISignals element with no children; otherwise signals are
            // written in list order.
            System.Collections.Generic.List<DsISignal> a_ISignal =  o.ISignal;
            if (a_ISignal != null) {
                            for (int ia_ISignal = 0; ia_ISignal < ((System.Collections.ICollection)a_ISignal).Count; ia_ISignal++) {
                                // isNullable is false, so a null entry in the list writes nothing
                                // rather than an xsi:nil element.
                                Write5_DsISignal(@"ISignal", @"", ((DsISignal)a_ISignal[ia_ISignal]), false, false);
                            }
            }
            WriteEndElement(o);
        }

        private void Write5_DsISignal(string n, string ns, DsISignal o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType && (o.GetType() != typeof(DsISignal))) { throw CreateUnknownTypeException(o); }

            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"ISignal", @"");
            // The Specified flags decide whether Length and Startbit appear, so a value of 0 can
            // still be written.
            if (o.LengthSpecified) {
                            WriteAttribute(@"Length", @"", System.Xml.XmlConvert.ToString((System.UInt32)((System.UInt32)o.Length)));
            }
            if (o.StartbitSpecified) {
                            WriteAttribute(@"Startbit", @"", System.Xml.XmlConvert.ToString((System.UInt32)((System.UInt32)o.Startbit)));
            }
            // WriteAttribute writes nothing for a null string, so a null Name leaves the attribute
            // out.
            WriteAttribute(@"Name", @"", ((System.String)o.Name));
            // With isNullable false, a null COMPU_TYPE is left out entirely.
            Write4_ISignalCOMPU_TYPE(@"COMPU_TYPE", @"", ((ISignalCOMPU_TYPE)o.COMPU_TYPE), false, false);
            WriteEndElement(o);
        }

        private void Write4_ISignalCOMPU_TYPE(string n, string ns, ISignalCOMPU_TYPE o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType && (o.GetType() != typeof(ISignalCOMPU_TYPE))) { throw CreateUnknownTypeException(o); }

            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(null, @"");
            // All COMPU_SCALE entries are written before any COMPU_CONST entry, the order that
            // Read4_ISignalCOMPU_TYPE requires.
            System.Collections.Generic.List<ISignalCOMPU_TYPECOMPU_SCALE> a_COMPU_SCALE =  o.COMPU_SCALE;
            if (a_COMPU_SCALE != null) {
                            for (int ia_COMPU_SCALE = 0; ia_COMPU_SCALE < ((System.Collections.ICollection)a_COMPU_SCALE).Count; ia_COMPU_SCALE++) {
                                Write2_ISignalCOMPU_TYPECOMPU_SCALE(@"COMPU_SCALE", @"", ((ISignalCOMPU_TYPECOMPU_SCALE)a_COMPU_SCALE[ia_COMPU_SCALE]), false, false);
                            }
            }
            System.Collections.Generic.List<ISignalCOMPU_TYPECOMPU_CONST> a_COMPU_CONST =  o.COMPU_CONST;
            if (a_COMPU_CONST != null) {
                            for (int ia_COMPU_CONST = 0; ia_COMPU_CONST < ((System.Collections.ICollection)a_COMPU_CONST).Count; ia_COMPU_CONST++) {
                                Write3_ISignalCOMPU_TYPECOMPU_CONST(@"COMPU_CONST", @"", ((ISignalCOMPU_TYPECOMPU_CONST)a_COMPU_CONST[ia_COMPU_CONST]), false, false);
                            }
            }
            WriteEndElement(o);
        }

        private void Write3_ISignalCOMPU_TYPECOMPU_CONST(string n, string ns, ISignalCOMPU_TYPECOMPU_CONST o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType && (o.GetType() != typeof(ISignalCOMPU_TYPECOMPU_CONST))) { throw CreateUnknownTypeException(o); }

            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(null, @"");
            // Both limits are written on every call; VT is left out only when it is null.
            WriteAttribute(@"LowerLimit", @"", System.Xml.XmlConvert.ToString((System.UInt32)((System.UInt32)o.LowerLimit)));
            WriteAttribute(@"UpperLimit", @"", System.Xml.XmlConvert.ToString((System.UInt32)((System.UInt32)o.UpperLimit)));
            WriteAttribute(@"VT", @"", ((System.String)o.VT));
            WriteEndElement(o);
        }

        private void Write2_ISignalCOMPU_TYPECOMPU_SCALE(string n, string ns, ISignalCOMPU_TYPECOMPU_SCALE o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType && (o.GetType() != typeof(ISignalCOMPU_TYPECOMPU_SCALE))) { throw CreateUnknownTypeException(o); }

            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(null, @"");
            WriteAttribute(@"LowerLimit", @"", System.Xml.XmlConvert.ToString((System.UInt64)((System.UInt64)o.LowerLimit)));
            WriteAttribute(@"UpperLimit", @"", System.Xml.XmlConvert.ToString((System.UInt64)((System.UInt64)o.UpperLimit)));
            // Scale is left out when it equals 1 and Offset when it equals 0. On reading, a
            // missing attribute leaves the property at its initial value.
            if ((o.Scale != 1)) {
                            WriteAttribute(@"Scale", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.Scale)));
            }
            if ((o.Offset!= 0)) {
                            WriteAttribute(@"Offset", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.Offset)));
            }
            WriteAttribute(@"Unit", @"", ((System.String)o.Unit));
            WriteEndElement(o);
        }

        protected override void InitCallbacks() {
        }
    }

    /// <summary>
    /// Connects the ISignals reader and writer to XmlSerializer. Each call returns a fresh
    /// instance, so no parse or write state carries over between operations.
    /// </summary>
    public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
            return new XmlSerializationReaderDsISignals();
        }

        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
            return new XmlSerializationWriterDsISignals();
        }
    }
}
