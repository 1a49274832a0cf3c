/*
 * Turns a SignalContainer XML document into a SignalContainer object tree. Read8 checks the root,
 * and Read7 builds the container and adds one DSSignal per Sgn child through Read6. Read6 reads
 * the signal's attributes, its SgnVar children through Read3 and one ValueNamePairs child through
 * Read5, which reads each VNP pair through Read4. Every name test compares string references
 * against the values InitIDs stores from the reader's NameTable, so InitIDs must run on the same
 * reader before any Read method. Attributes and elements that match nothing go to UnknownNode and
 * never reach the objects.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated.Serializer.SignalSerializer.DB {
    using torneTec.BusNavigator.BusConfigurationDocument;
    using System.Collections.Generic;
    
    
    public class XmlSerializationReaderSignalContainer : System.Xml.Serialization.XmlSerializationReader {
        
        /// <summary>
        /// Atomized empty string used as the namespace in every element, attribute and xsi:type
        /// test, so a name matches only when it is unqualified.
        /// </summary>
        private string id2_Item;
        
        private string id12_AttVal;
        
        private string id13_DSSignalConfigParameter;
        
        private string id6_AttStartBit;
        
        private string id9_DSSignalVNPContainer;
        
        private string id7_SgnVar;
        
        private string id4_DSSignal;
        
        private string id14_AttType;
        
        private string id8_ValueNamePairs;
        
        private string id5_AttName;
        
        private string id15_AttNewVal;
        
        private string id1_SignalContainer;
        
        private string id11_DSSignalValueNamePair;
        
        private string id3_Sgn;
        
        private string id10_VNP;
        
        /// <summary>
        /// Entry point: returns the SignalContainer read from the first content node, or null when
        /// that node is not an element.
        /// </summary>
        public object Read8_SignalContainer() {
            object o = null;
            // MoveToContent skips the XML declaration, comments and whitespace so the test below
            // sees the root element itself.
            this.Reader.MoveToContent();
            if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                // The object casts force a reference comparison. This works because XmlReader
                // returns LocalName and NamespaceURI as the atomized instances from its NameTable,
                // which are the same ones InitIDs stored.
                if ((((object)(this.Reader.LocalName) == (object)(this.id1_SignalContainer)) 
                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                    o = this.Read7_SignalContainer(true, true);
                }
                else {
                    // A root with any other name or with a namespace, such as SignalContainer
                    // under xmlns="x", aborts the whole read.
                    throw this.CreateUnknownNodeException();
                }
            }
            else {
                // A non-element here, such as the end of input, is reported to UnknownNode, and
                // the method returns null.
                this.UnknownNode(null, ":SignalContainer");
            }
            return ((object)(o));
        }
        
        /// <summary>
        /// Builds one SignalContainer. isNullable lets xsi:nil yield null, and checkType turns on
        /// the xsi:type check; Read8 passes true for both.
        /// </summary>
        private SignalContainer Read7_SignalContainer(bool isNullable, bool checkType) {
            // GetXsiType reads an xsi:type attribute if one is present; without checkType the
            // attribute is not looked at.
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            // An absent xsi:type is accepted, while one that names any type other than
            // SignalContainer in the empty namespace throws.
            if ((checkType && (xsiType != null)) 
                        && (((object)(xsiType.Name) != (object)(this.id1_SignalContainer)) 
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if ((isNull == true)) {
                return null;
            }
            SignalContainer o = new SignalContainer();
            // Signals is filled in place, so the list is created here when the constructor left it
            // null. Every non-null result therefore has a list, possibly empty.
            if ((o.@Signals == null)) {
                o.@Signals = new System.Collections.Generic.@List<DSSignal>();
            }
            System.Collections.Generic.@List<DSSignal> a_3_0 = ((System.Collections.Generic.@List<DSSignal>)(o.@Signals));
            bool[] paramsRead = new bool[1];
            // SignalContainer defines no attributes, so every attribute except an xmlns
            // declaration is reported as unknown.
            while (this.Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                }
            }
            // The attribute loop leaves the reader on an attribute, so it must move back to the
            // element before IsEmptyElement and ReadStartElement are used.
            this.Reader.MoveToElement();
            // For <SignalContainer/> there is no end tag for ReadEndElement to consume, so Skip
            // moves past the element and the empty container is returned.
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations1 = 0;
            int readerCount1 = this.ReaderCount;
            // Reads children until the container's end tag; the None test also ends the loop when
            // the input runs out.
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(this.Reader.LocalName) == (object)(this.id3_Sgn)) 
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        if (((a_3_0 != null) 
                                    && (true != false))) {
                            // Each Sgn child becomes one DSSignal, appended in document order.
                            // isNullable is false, so xsi:nil on a Sgn is not checked.
                            a_3_0.Add(this.Read6_DSSignal(false, true));
                        }
                        else {
                            this.Reader.Skip();
                        }
                    }
                    else {
                        // Any other element, such as <Foo/>, is reported to UnknownNode and is not
                        // stored.
                        this.UnknownNode(((object)(o)), ":Sgn");
                    }
                }
                else {
                    // Text between the Sgn elements is reported in the same way.
                    this.UnknownNode(((object)(o)), ":Sgn");
                }
                // MoveToContent after each child skips whitespace so the loop test sees the next
                // element or the end tag.
                this.Reader.MoveToContent();
                // CheckReaderCount compares ReaderCount with its value on the last pass, which
                // guards against a loop that stops advancing the reader.
                this.CheckReaderCount(ref whileIterations1, ref readerCount1);
            }
            // ReadEndElement consumes </SignalContainer> and leaves the reader just after it for
            // the caller.
            this.ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one Sgn element into a DSSignal: attName and attStartBit come from attributes,
        /// followed by the SgnVar and ValueNamePairs children.
        /// </summary>
        private DSSignal Read6_DSSignal(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && (xsiType != null)) 
                        && (((object)(xsiType.Name) != (object)(this.id4_DSSignal)) 
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if ((isNull == true)) {
                return null;
            }
            DSSignal o = new DSSignal();
            if ((o.@SignalConfigParameters == null)) {
                o.@SignalConfigParameters = new System.Collections.Generic.@List<DSSignalConfigParameter>();
            }
            System.Collections.Generic.@List<DSSignalConfigParameter> a_4_0 = ((System.Collections.Generic.@List<DSSignalConfigParameter>)(o.@SignalConfigParameters));
            // Slots 0, 1 and 3 record that attName, attStartBit and ValueNamePairs have been
            // taken.
            bool[] paramsRead = new bool[4];
            while (this.Reader.MoveToNextAttribute()) {
                if (((paramsRead[0] == false) 
                            && ((object)(this.Reader.LocalName) == (object)(this.id5_AttName))) 
                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.@Name = this.Reader.Value;
                    paramsRead[0] = true;
                }
                else if (((paramsRead[1] == false) 
                            && ((object)(this.Reader.LocalName) == (object)(this.id6_AttStartBit))) 
                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    // XmlConvert.ToInt16 parses independently of culture: attStartBit="12" gives
                    // 12, while "1.5" throws FormatException and "40000" throws OverflowException
                    // because it exceeds 32767.
                    o.@StartBit = System.Xml.XmlConvert.ToInt16(this.Reader.Value);
                    paramsRead[1] = true;
                }
                else if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attName, :attStartBit");
                }
            }
            this.Reader.MoveToElement();
            // An empty Sgn element keeps its attribute values and an empty SignalConfigParameters
            // list.
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations1 = 0;
            int readerCount1 = this.ReaderCount;
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(this.Reader.LocalName) == (object)(this.id7_SgnVar)) 
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        if (((a_4_0 != null) 
                                    && (true != false))) {
                            // Every SgnVar child adds one DSSignalConfigParameter in document
                            // order, with no limit on how many.
                            a_4_0.Add(this.Read3_DSSignalConfigParameter(false, true));
                        }
                        else {
                            this.Reader.Skip();
                        }
                    }
                    else if (((paramsRead[3] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id8_ValueNamePairs))) 
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Only the first ValueNamePairs child is read. Once paramsRead[3] is set,
                        // a second one goes to UnknownNode. Without any such child, VNPContainer
                        // keeps whatever the constructor assigned.
                        o.@VNPContainer = this.Read5_DSSignalVNPContainer(false, true);
                        paramsRead[3] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":SgnVar, :ValueNamePairs");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":SgnVar, :ValueNamePairs");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations1, ref readerCount1);
            }
            this.ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a ValueNamePairs element into a DSSignalVNPContainer whose VNPList gets one pair
        /// per VNP child.
        /// </summary>
        private DSSignalVNPContainer Read5_DSSignalVNPContainer(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && (xsiType != null)) 
                        && (((object)(xsiType.Name) != (object)(this.id9_DSSignalVNPContainer)) 
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if ((isNull == true)) {
                return null;
            }
            DSSignalVNPContainer o = new DSSignalVNPContainer();
            // As with Signals, the list is created when it is missing so the pairs can be added in
            // place.
            if ((o.@VNPList == null)) {
                o.@VNPList = new System.Collections.Generic.@List<DSSignalValueNamePair>();
            }
            System.Collections.Generic.@List<DSSignalValueNamePair> a_9_0 = ((System.Collections.Generic.@List<DSSignalValueNamePair>)(o.@VNPList));
            bool[] paramsRead = new bool[1];
            // The container has no attributes of its own, so any non-xmlns attribute is reported.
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
            int whileIterations1 = 0;
            int readerCount1 = this.ReaderCount;
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((((object)(this.Reader.LocalName) == (object)(this.id10_VNP)) 
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        if (((a_9_0 != null) 
                                    && (true != false))) {
                            // Pairs are appended in the order their VNP elements appear.
                            a_9_0.Add(this.Read4_DSSignalValueNamePair(false, true));
                        }
                        else {
                            this.Reader.Skip();
                        }
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":VNP");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":VNP");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations1, ref readerCount1);
            }
            this.ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one VNP element: attName goes to Name and attVal goes to Value, both kept as raw
        /// strings with no conversion.
        /// </summary>
        private DSSignalValueNamePair Read4_DSSignalValueNamePair(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && (xsiType != null)) 
                        && (((object)(xsiType.Name) != (object)(this.id11_DSSignalValueNamePair)) 
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if ((isNull == true)) {
                return null;
            }
            DSSignalValueNamePair o = new DSSignalValueNamePair();
            bool[] paramsRead = new bool[2];
            while (this.Reader.MoveToNextAttribute()) {
                if (((paramsRead[0] == false) 
                            && ((object)(this.Reader.LocalName) == (object)(this.id5_AttName))) 
                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.@Name = this.Reader.Value;
                    paramsRead[0] = true;
                }
                else if (((paramsRead[1] == false) 
                            && ((object)(this.Reader.LocalName) == (object)(this.id12_AttVal))) 
                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.@Value = this.Reader.Value;
                    paramsRead[1] = true;
                }
                else if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attName, :attVal");
                }
            }
            this.Reader.MoveToElement();
            // All of a pair's data lives in attributes, so <VNP attName="Off" attVal="0"/> ends
            // here; the non-empty form is still read through to its end tag.
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations1 = 0;
            int readerCount1 = this.ReaderCount;
            // Any content inside a VNP element, whether a child element or text, is reported as
            // unknown and dropped.
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    this.UnknownNode(((object)(o)), "");
                }
                else {
                    this.UnknownNode(((object)(o)), "");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations1, ref readerCount1);
            }
            this.ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one SgnVar element into a DSSignalConfigParameter from four string attributes:
        /// attName, attType, attVal and attNewVal.
        /// </summary>
        private DSSignalConfigParameter Read3_DSSignalConfigParameter(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if ((checkType && (xsiType != null)) 
                        && (((object)(xsiType.Name) != (object)(this.id13_DSSignalConfigParameter)) 
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if ((isNull == true)) {
                return null;
            }
            DSSignalConfigParameter o = new DSSignalConfigParameter();
            // One flag per attribute, in the order they are tested below; each flag is set once
            // its attribute has been stored.
            bool[] paramsRead = new bool[4];
            while (this.Reader.MoveToNextAttribute()) {
                if (((paramsRead[0] == false) 
                            && ((object)(this.Reader.LocalName) == (object)(this.id5_AttName))) 
                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.@Name = this.Reader.Value;
                    paramsRead[0] = true;
                }
                else if (((paramsRead[1] == false) 
                            && ((object)(this.Reader.LocalName) == (object)(this.id14_AttType))) 
                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.@Type = this.Reader.Value;
                    paramsRead[1] = true;
                }
                else if (((paramsRead[2] == false) 
                            && ((object)(this.Reader.LocalName) == (object)(this.id12_AttVal))) 
                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.@Value = this.Reader.Value;
                    paramsRead[2] = true;
                }
                else if (((paramsRead[3] == false) 
                            && ((object)(this.Reader.LocalName) == (object)(this.id15_AttNewVal))) 
                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    // A missing attribute, including attNewVal, leaves its property at the
                    // constructor's value, because nothing is assigned.
                    o.@NewValue = this.Reader.Value;
                    paramsRead[3] = true;
                }
                else if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attName, :attType, :attVal, :attNewVal");
                }
            }
            this.Reader.MoveToElement();
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations1 = 0;
            int readerCount1 = this.ReaderCount;
            // Content inside SgnVar is not part of the format, so every child node is reported to
            // UnknownNode.
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    this.UnknownNode(((object)(o)), "");
                }
                else {
                    this.UnknownNode(((object)(o)), "");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations1, ref readerCount1);
            }
            this.ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// No type-specific read callbacks are registered; the Read methods above handle every
        /// type.
        /// </summary>
        protected override void InitCallbacks() {
        }
        
        /// <summary>
        /// Each Add returns the NameTable's single instance for that string, adding it first if it
        /// is absent. The reference tests in the Read methods depend on these being the reader's
        /// own instances, so this must run after the reader is assigned.
        /// </summary>
        protected override void InitIDs() {
            this.id2_Item = this.Reader.NameTable.Add("");
            this.id12_AttVal = this.Reader.NameTable.Add("attVal");
            this.id13_DSSignalConfigParameter = this.Reader.NameTable.Add("DSSignalConfigParameter");
            this.id6_AttStartBit = this.Reader.NameTable.Add("attStartBit");
            this.id9_DSSignalVNPContainer = this.Reader.NameTable.Add("DSSignalVNPContainer");
            this.id7_SgnVar = this.Reader.NameTable.Add("SgnVar");
            this.id4_DSSignal = this.Reader.NameTable.Add("DSSignal");
            this.id14_AttType = this.Reader.NameTable.Add("attType");
            this.id8_ValueNamePairs = this.Reader.NameTable.Add("ValueNamePairs");
            this.id5_AttName = this.Reader.NameTable.Add("attName");
            this.id15_AttNewVal = this.Reader.NameTable.Add("attNewVal");
            // The SignalContainer root is matched against the local name "SignalContainer".
            this.id1_SignalContainer = this.Reader.NameTable.Add("SignalContainer");
            this.id11_DSSignalValueNamePair = this.Reader.NameTable.Add("DSSignalValueNamePair");
            this.id3_Sgn = this.Reader.NameTable.Add("Sgn");
            this.id10_VNP = this.Reader.NameTable.Add("VNP");
        }
    }
}
