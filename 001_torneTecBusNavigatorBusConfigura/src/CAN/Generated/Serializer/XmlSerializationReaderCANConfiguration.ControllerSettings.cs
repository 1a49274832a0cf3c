/*
 * Builds CAN configuration settings objects from XML. There is one private reader per element
 * type, and every reader follows the same steps: check xsi:nil and xsi:type, report attributes it
 * does not expect, then loop over the child elements and fill matching properties. A parent hands
 * control to a child reader when it meets a nested element. General info reads capture messages,
 * which read message names. Controller info reads nominal baud rate, FD baud rate and the
 * variation block. Monitoring reads its generic block, which reads each monitor variable. All
 * readers move one shared Reader cursor, so each must leave it just past its own end tag before
 * returning, or the caller's loop would misread the following sibling.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated.Serializer {
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    public partial class XmlSerializationReaderCANConfiguration : System.Xml.Serialization.XmlSerializationReader {
        
        /// <remarks/>
        private DSRTITRCMsgPrefixSettings Read33_DSRTITRCMsgPrefixSettings(bool isNullable, bool checkType) {
            // Reads one element into a DSRTITRCMsgPrefixSettings that has optional RX, TX and Capt
            // text children. xsiType is looked up only when checkType is true. Otherwise it stays
            // null and the type check below is skipped entirely.
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            // ReadNull is consulted only for nullable callers. With isNullable false, isNull stays
            // false, so an element marked xsi:nil is parsed like any other.
            if ((isNullable == true)) {
                isNull = this.ReadNull();
            }
            if (((checkType == true) 
                        && (xsiType != null))) {
                // Name and namespace are compared by reference, not by string value. A match
                // succeeds only when the id field holds the very string instance the reader
                // returns, which requires both to come from the reader's name table. An xsi:type
                // naming any other type or namespace throws instead of being coerced.
                if (((object)(xsiType.Name) != (object)(this.id181_DSRTITRCMsgPrefixSettings)) 
                            || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            // The nil return comes after the type check, so a nil element that carries a
            // mismatching xsi:type still throws rather than yielding null.
            if ((isNull == true)) {
                return null;
            }
            DSRTITRCMsgPrefixSettings o = new DSRTITRCMsgPrefixSettings();
            // There is one flag per child: index 0 for RX, 1 for TX, 2 for Capt. Once a flag is
            // true, a repeated element of the same name falls through to UnknownNode. With two RX
            // children, the first value is the one kept.
            bool[] paramsRead = new bool[3];
            // This type accepts no attributes, so every attribute except a namespace declaration
            // is reported to UnknownNode. The xmlns attributes pass silently.
            while (this.Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                }
            }
            // Scanning attributes leaves the cursor on the last attribute. Moving back to the
            // element is needed before IsEmptyElement and ReadStartElement refer to the element
            // itself.
            this.Reader.MoveToElement();
            // A self-closing element has neither children nor an end tag. Skip consumes it whole,
            // and the object comes back with all three properties at their defaults. Running
            // ReadStartElement and ReadEndElement here instead would consume the parent's nodes.
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations = 0;
            // readerCount snapshots the reader position. CheckReaderCount can then spot a pass
            // that consumed nothing and stop what would otherwise be an endless loop.
            int readerCount = this.ReaderCount;
            // The loop runs until this element's end tag or the end of input. Children may come in
            // any order, because each branch is tested independently on every pass.
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((paramsRead[0] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id80_RX)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // ReadElementString returns the child's text and advances past its end
                        // tag. A child that itself contains elements makes it throw an
                        // XmlException.
                        o.RX = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if (((paramsRead[1] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id79_TX)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.TX = this.Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else if (((paramsRead[2] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id182_Capt)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Capture = this.Reader.ReadElementString();
                        paramsRead[2] = true;
                    }
                    else {
                        // An unexpected child, or a repeat of one already read, goes to
                        // UnknownNode together with the list of names this reader accepts. The
                        // base reader uses that list when reporting the node.
                        this.UnknownNode(((object)(o)), ":RX, :TX, :Capt");
                    }
                }
                else {
                    // Nodes that survive MoveToContent but are not elements, such as stray text
                    // between children, are also sent to UnknownNode rather than silently dropped.
                    this.UnknownNode(((object)(o)), ":RX, :TX, :Capt");
                }
                // MoveToContent skips whitespace, comments and processing instructions, so the
                // loop test sees either the next child element or the closing tag.
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            // Consumes this element's closing tag, leaving the shared cursor on whatever follows
            // so the caller's own loop can continue.
            this.ReadEndElement();
            return o;
        }
        
        /// <remarks/>
        private DSRTIGeneralInfoSettings Read32_DSRTIGeneralInfoSettings(bool isNullable, bool checkType) {
            // Reads general info settings. It has twelve possible children. CANUniqueID is parsed
            // as an int, CapMsgs and CRCs are handed to nested readers, and everything else is
            // stored as raw text.
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if ((isNullable == true)) {
                isNull = this.ReadNull();
            }
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((object)(xsiType.Name) != (object)(this.id183_DSRTIGeneralInfoSettings)) 
                            || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            if ((isNull == true)) {
                return null;
            }
            DSRTIGeneralInfoSettings o = new DSRTIGeneralInfoSettings();
            // The flags follow the order Ver, Var, BusName, CANName, CANUniqueID, CANFDSupport,
            // CapMsgs, GW, J1939, CRCs, NoFreeIds, NoRTTMsgs. Each child is accepted at most once,
            // and later duplicates are reported as unknown.
            bool[] paramsRead = new bool[12];
            // As with the other readers without declared attributes, any non-namespace attribute
            // on this element is reported rather than stored.
            while (this.Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                }
            }
            this.Reader.MoveToElement();
            // An empty element yields an object with every property at its default. No nested
            // capture or CRC object is created in that case.
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((paramsRead[0] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id184_Ver)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Version = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if (((paramsRead[1] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id158_Var)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Variation = this.Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else if (((paramsRead[2] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id185_BusName)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.BusName = this.Reader.ReadElementString();
                        paramsRead[2] = true;
                    }
                    else if (((paramsRead[3] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id186_CANName)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.CANName = this.Reader.ReadElementString();
                        paramsRead[3] = true;
                    }
                    else if (((paramsRead[4] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id187_CANUniqueID)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // XmlConvert.ToInt32 trims surrounding whitespace and parses
                        // culture-invariantly. " 42 " gives 42, while "4.2" or "2147483648"
                        // throws, and the exception propagates out of this reader and its callers.
                        o.CANUniqueID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                        paramsRead[4] = true;
                    }
                    else if (((paramsRead[5] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id188_CANFDSupport)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Flag-like children such as CANFDSupport, GW, J1939, NoFreeIds and
                        // NoRTTMsgs are kept as strings. No boolean conversion happens here, so
                        // any text is accepted unchanged.
                        o.CANFDSupport = this.Reader.ReadElementString();
                        paramsRead[5] = true;
                    }
                    else if (((paramsRead[6] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id189_CapMsgs)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Control passes to the capture-message reader, which consumes the whole
                        // CapMsgs subtree, end tag included, before returning. The false argument
                        // means xsi:nil is not honoured for it, and true means its xsi:type is
                        // checked.
                        o.CaptureMsgs = this.Read29_DSRTICaptureMessageSettings(false, true);
                        paramsRead[6] = true;
                    }
                    else if (((paramsRead[7] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id111_GW)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Gateway = this.Reader.ReadElementString();
                        paramsRead[7] = true;
                    }
                    else if (((paramsRead[8] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id73_J1939)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.IsJ1939 = this.Reader.ReadElementString();
                        paramsRead[8] = true;
                    }
                    else if (((paramsRead[9] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id172_CRCs)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // The CRCs subtree goes to Read31_DSRTICRCContainer with the same
                        // false/true argument pattern used for every nested read here.
                        o.CRCContainer = this.Read31_DSRTICRCContainer(false, true);
                        paramsRead[9] = true;
                    }
                    else if (((paramsRead[10] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id190_NoFreeIds)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.NoFreeIds = this.Reader.ReadElementString();
                        paramsRead[10] = true;
                    }
                    else if (((paramsRead[11] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id191_NoRTTMsgs)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.NoRTTMsgs = this.Reader.ReadElementString();
                        paramsRead[11] = true;
                    }
                    else {
                        // The expected-names string names every child this reader accepts. It is
                        // split over two literals only for line length, and the concatenated text
                        // is what UnknownNode receives.
                        this.UnknownNode(((object)(o)), ":Ver, :Var, :BusName, :CANName, :CANUniqueID, :CANFDSupport, :CapMsgs, :GW, :J1939, :" +
                                "CRCs, :NoFreeIds, :NoRTTMsgs");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Ver, :Var, :BusName, :CANName, :CANUniqueID, :CANFDSupport, :CapMsgs, :GW, :J1939, :" +
                            "CRCs, :NoFreeIds, :NoRTTMsgs");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            // After the loop, the cursor must sit on this element's end tag for ReadEndElement to
            // succeed. Reaching end of input instead surfaces as an error from that call.
            this.ReadEndElement();
            return o;
        }
        
        /// <remarks/>
        private DSRTICaptureMessageSettings Read29_DSRTICaptureMessageSettings(bool isNullable, bool checkType) {
            // Reads capture message settings. An A text child goes into IsActive, and a MsgDetails
            // child is handed to Read28_DSRTICapMsgDetails, which builds the list of message
            // names.
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if ((isNullable == true)) {
                isNull = this.ReadNull();
            }
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((object)(xsiType.Name) != (object)(this.id192_DSRTICaptureMessageSettings)) 
                            || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            if ((isNull == true)) {
                return null;
            }
            DSRTICaptureMessageSettings o = new DSRTICaptureMessageSettings();
            // Index 0 guards A and index 1 guards MsgDetails, so a second MsgDetails block is
            // reported as unknown rather than replacing the first.
            bool[] paramsRead = new bool[2];
            while (this.Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                }
            }
            this.Reader.MoveToElement();
            // A self-closing capture element leaves MsgDetails at its default, so callers cannot
            // assume a details object exists.
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((paramsRead[0] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id109_A)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.IsActive = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if (((paramsRead[1] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id193_MsgDetails)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // The nested reader returns only after consuming the MsgDetails end tag,
                        // so the following MoveToContent lands on the next sibling or on this
                        // element's end tag.
                        o.MsgDetails = this.Read28_DSRTICapMsgDetails(false, true);
                        paramsRead[1] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":A, :MsgDetails");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":A, :MsgDetails");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            this.ReadEndElement();
            return o;
        }
        
        /// <remarks/>
        private DSRTICapMsgDetails Read28_DSRTICapMsgDetails(bool isNullable, bool checkType) {
            // Reads message details. An attCount attribute goes into Count, and any number of Name
            // children are collected in document order into the MessageNames array.
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if ((isNullable == true)) {
                isNull = this.ReadNull();
            }
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((object)(xsiType.Name) != (object)(this.id194_DSRTICapMsgDetails)) 
                            || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            if ((isNull == true)) {
                return null;
            }
            DSRTICapMsgDetails o = new DSRTICapMsgDetails();
            // a_5 is the growing buffer of names and ca_5 the number of slots actually filled. The
            // buffer can be longer than the count until it is trimmed at the end.
            string[] a_5 = null;
            int ca_5 = 0;
            // Only index 0 is used, to guard the attCount attribute. Name children are repeatable
            // and need no flag.
            bool[] paramsRead = new bool[2];
            while (this.Reader.MoveToNextAttribute()) {
                // Unlike most readers here, this one accepts an attribute. The first attCount in
                // the expected namespace sets Count as raw text, not as a number, and any second
                // one is reported as unknown.
                if (((paramsRead[0] == false) 
                            && ((object)(this.Reader.LocalName) == (object)(this.id45_attCount)))
                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Count = this.Reader.Value;
                    paramsRead[0] = true;
                }
                else if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attCount");
                }
            }
            this.Reader.MoveToElement();
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                // For an empty element no names were read and a_5 is still null. Because the
                // nullable flag passed to ShrinkArray is true, MessageNames becomes null rather
                // than an empty array.
                o.MessageNames = ((string[])(this.ShrinkArray(((System.Array)(a_5)), ca_5, typeof(string), true)));
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // There is no flag check here, so every Name child is kept, including
                    // duplicates with identical text.
                    if (((object)(this.Reader.LocalName) == (object)(this.id14_Name)) 
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // EnsureArrayIndex returns the same array while ca_5 is within its length,
                        // otherwise a larger copy. For example, the 33rd name arrives with a
                        // 32-slot buffer, so it is copied into a 64-slot buffer before the write
                        // at index 32.
                        a_5 = ((string[])(this.EnsureArrayIndex(((System.Array)(a_5)), ca_5, typeof(string))));
                        a_5[ca_5++] = this.Reader.ReadElementString();
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":Name");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Name");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            // ShrinkArray trims the buffer to exactly ca_5 entries, so 33 names give a 33-element
            // array. As in the empty case, an element with no Name children leaves MessageNames
            // null.
            o.MessageNames = ((string[])(this.ShrinkArray(((System.Array)(a_5)), ca_5, typeof(string), true)));
            this.ReadEndElement();
            return o;
        }
        
        /// <remarks/>
        private DSRTIDataBaseLink Read27_DSRTIDataBaseLink(bool isNullable, bool checkType) {
            // Reads a database link. Four text children, A, ID, Name and Date, are copied verbatim
            // into IsActive, Id, Name and Date, each at most once.
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if ((isNullable == true)) {
                isNull = this.ReadNull();
            }
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((object)(xsiType.Name) != (object)(this.id195_DSRTIDataBaseLink)) 
                            || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            if ((isNull == true)) {
                return null;
            }
            DSRTIDataBaseLink o = new DSRTIDataBaseLink();
            bool[] paramsRead = new bool[4];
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
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((paramsRead[0] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id109_A)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.IsActive = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if (((paramsRead[1] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id63_ID)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // The ID element's text is kept as a string here, unlike CANUniqueID and
                        // Chl elsewhere in this class, which are parsed to int.
                        o.Id = this.Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else if (((paramsRead[2] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id14_Name)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Name = this.Reader.ReadElementString();
                        paramsRead[2] = true;
                    }
                    else if (((paramsRead[3] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id196_Date)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Date is stored as a string. No date parsing or format check happens, so
                        // any text, including an empty one, is kept unchanged.
                        o.Date = this.Reader.ReadElementString();
                        paramsRead[3] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":A, :ID, :Name, :Date");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":A, :ID, :Name, :Date");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            this.ReadEndElement();
            return o;
        }
        
        /// <remarks/>
        private DSRTICANControllerGeneralInfoSettings Read26_Item(bool isNullable, bool checkType) {
            // Reads controller general info. It has eleven children: Chl and CANUniqueID are
            // parsed as integers, BaudRate, BaudRateFD and VariationBlk are delegated to nested
            // readers, and the rest are stored as text.
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if ((isNullable == true)) {
                isNull = this.ReadNull();
            }
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((object)(xsiType.Name) != (object)(this.id197_Item)) 
                            || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            if ((isNull == true)) {
                return null;
            }
            DSRTICANControllerGeneralInfoSettings o = new DSRTICANControllerGeneralInfoSettings();
            // The flags follow the order Ver, Brd, BrdNo, Chl, SltNo, CtrlModule, CANFDSupport,
            // BaudRate, BaudRateFD, VariationBlk, CANUniqueID, so each child is taken at most
            // once.
            bool[] paramsRead = new bool[11];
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
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((paramsRead[0] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id184_Ver)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Version = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if (((paramsRead[1] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id198_Brd)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Board = this.Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else if (((paramsRead[2] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id199_BrdNo)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // BoardNumber stays a string even though Channel and CANUniqueID in the
                        // same object are converted to int.
                        o.BoardNumber = this.Reader.ReadElementString();
                        paramsRead[2] = true;
                    }
                    else if (((paramsRead[3] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id200_Chl)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Chl must be valid xs:int text. "3" gives Channel 3, but empty text or
                        // "A" throws a FormatException that ends the read.
                        o.Channel = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                        paramsRead[3] = true;
                    }
                    else if (((paramsRead[4] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id201_SltNo)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.SltNo = this.Reader.ReadElementString();
                        paramsRead[4] = true;
                    }
                    else if (((paramsRead[5] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id202_CtrlModule)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.CtrlModule = this.Reader.ReadElementString();
                        paramsRead[5] = true;
                    }
                    else if (((paramsRead[6] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id188_CANFDSupport)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.CANFDSupport = this.Reader.ReadElementString();
                        paramsRead[6] = true;
                    }
                    else if (((paramsRead[7] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id203_BaudRate)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // BaudRate and BaudRateFD share the Unit/Val element layout but are read
                        // by different methods into different result types. Swapping the two calls
                        // would mistype both properties.
                        o.BaudRateSettings = this.Read23_DSRTIBaudRateSettings(false, true);
                        paramsRead[7] = true;
                    }
                    else if (((paramsRead[8] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id204_BaudRateFD)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.BaudRateFD = this.Read24_DSRTIBaudRateFDSettings(false, true);
                        paramsRead[8] = true;
                    }
                    else if (((paramsRead[9] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id205_VariationBlk)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Read25_Item consumes the VariationBlk subtree up to and including its
                        // end tag before control returns here.
                        o.VariationBlk = this.Read25_Item(false, true);
                        paramsRead[9] = true;
                    }
                    else if (((paramsRead[10] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id187_CANUniqueID)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // CANUniqueID is parsed the same way as in the general info reader.
                        // Whitespace-padded digits work, and anything outside the int range
                        // throws.
                        o.CANUniqueID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                        paramsRead[10] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":Ver, :Brd, :BrdNo, :Chl, :SltNo, :CtrlModule, :CANFDSupport, :BaudRate, :BaudRateF" +
                                "D, :VariationBlk, :CANUniqueID");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Ver, :Brd, :BrdNo, :Chl, :SltNo, :CtrlModule, :CANFDSupport, :BaudRate, :BaudRateF" +
                            "D, :VariationBlk, :CANUniqueID");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            this.ReadEndElement();
            return o;
        }
        
        /// <remarks/>
        private DSRTICANMMVariationBlockSettings Read25_Item(bool isNullable, bool checkType) {
            // Reads a variation block whose three optional text children OK, TRC and TRCSW go into
            // Ok, Trc and TrcSW, each as raw text.
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if ((isNullable == true)) {
                isNull = this.ReadNull();
            }
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((object)(xsiType.Name) != (object)(this.id206_Item)) 
                            || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            if ((isNull == true)) {
                return null;
            }
            DSRTICANMMVariationBlockSettings o = new DSRTICANMMVariationBlockSettings();
            bool[] paramsRead = new bool[3];
            while (this.Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                }
            }
            this.Reader.MoveToElement();
            // An empty VariationBlk element produces an object with all three strings at their
            // defaults rather than null, because nullable handling is off in the caller.
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((paramsRead[0] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id207_OK)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Ok = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if (((paramsRead[1] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id29_TRC)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Trc = this.Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else if (((paramsRead[2] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id208_TRCSW)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.TrcSW = this.Reader.ReadElementString();
                        paramsRead[2] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":OK, :TRC, :TRCSW");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":OK, :TRC, :TRCSW");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            this.ReadEndElement();
            return o;
        }
        
        /// <remarks/>
        private DSRTIBaudRateFDSettings Read24_DSRTIBaudRateFDSettings(bool isNullable, bool checkType) {
            // Reads FD baud rate settings from Unit and Val text children. Val lands in a property
            // also named Val.
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if ((isNullable == true)) {
                isNull = this.ReadNull();
            }
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((object)(xsiType.Name) != (object)(this.id209_DSRTIBaudRateFDSettings)) 
                            || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            if ((isNull == true)) {
                return null;
            }
            DSRTIBaudRateFDSettings o = new DSRTIBaudRateFDSettings();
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
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((paramsRead[0] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id210_Unit)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Unit = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if (((paramsRead[1] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id211_Val)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Val is stored as text. Nothing here combines it with Unit or checks that
                        // it is numeric.
                        o.Val = this.Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":Unit, :Val");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Unit, :Val");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            this.ReadEndElement();
            return o;
        }
        
        /// <remarks/>
        private DSRTIBaudRateSettings Read23_DSRTIBaudRateSettings(bool isNullable, bool checkType) {
            // Reads nominal baud rate settings with the same Unit/Val layout as the FD reader. The
            // one difference is that the Val element is stored in a property named Value.
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if ((isNullable == true)) {
                isNull = this.ReadNull();
            }
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((object)(xsiType.Name) != (object)(this.id212_DSRTIBaudRateSettings)) 
                            || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            if ((isNull == true)) {
                return null;
            }
            DSRTIBaudRateSettings o = new DSRTIBaudRateSettings();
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
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((paramsRead[0] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id210_Unit)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Unit = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if (((paramsRead[1] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id211_Val)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // The element name and the target property name differ here. Renaming
                        // either side would silently stop Val being copied, because the unmatched
                        // element would go to UnknownNode.
                        o.Value = this.Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":Unit, :Val");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Unit, :Val");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            this.ReadEndElement();
            return o;
        }
        
        /// <remarks/>
        private CANMonitoring Read22_CANMonitoring(bool isNullable, bool checkType) {
            // Reads the monitoring section. A HostService text child goes into HostService, and a
            // Generic child is read by Read21_CANMonitoringGeneric into CANMonnitorGeneric.
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if ((isNullable == true)) {
                isNull = this.ReadNull();
            }
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((object)(xsiType.Name) != (object)(this.id10_CANMonitoring)) 
                            || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            if ((isNull == true)) {
                return null;
            }
            // Without a Generic child, CANMonnitorGeneric keeps whatever value the constructor
            // gave it, since nothing else assigns it.
            CANMonitoring o = new CANMonitoring();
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
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((paramsRead[0] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id213_HostService)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.HostService = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if (((paramsRead[1] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id122_Generic)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Only the first Generic element is read. A second is reported as unknown
                        // rather than merged into the first.
                        o.CANMonnitorGeneric = this.Read21_CANMonitoringGeneric(false, true);
                        paramsRead[1] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":HostService, :Generic");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":HostService, :Generic");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            this.ReadEndElement();
            return o;
        }
        
        /// <remarks/>
        private CANMonitoringGeneric Read21_CANMonitoringGeneric(bool isNullable, bool checkType) {
            // Reads the generic monitoring block by appending every MonitorVar child to the
            // MonitorVarData list.
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if ((isNullable == true)) {
                isNull = this.ReadNull();
            }
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((object)(xsiType.Name) != (object)(this.id214_CANMonitoringGeneric)) 
                            || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            if ((isNull == true)) {
                return null;
            }
            CANMonitoringGeneric o = new CANMonitoringGeneric();
            // The list is created before any early return. An empty element therefore still yields
            // an empty list rather than null when the constructor left the property null.
            if ((o.MonitorVarData == null)) {
                o.MonitorVarData = new System.Collections.Generic.List<CAMMonitorVariable>();
            }
            // a_0 refers to the object's own list, so each Add fills MonitorVarData directly and
            // no copy-back is needed after the loop.
            System.Collections.Generic.List<CAMMonitorVariable> a_0 = ((System.Collections.Generic.List<CAMMonitorVariable>)(o.MonitorVarData));
            bool[] paramsRead = new bool[1];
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
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // There is no at-most-once guard for MonitorVar. Three MonitorVar children
                    // give three list entries in document order, duplicates included.
                    if (((object)(this.Reader.LocalName) == (object)(this.id215_MonitorVar)) 
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        if ((a_0 == null)) {
                            this.Reader.Skip();
                        }
                        else {
                            // Each variable is read with type checking on and nil handling off.
                            // The child reader consumes the whole MonitorVar element before Add
                            // runs.
                            a_0.Add(this.Read20_CAMMonitorVariable(false, true));
                        }
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":MonitorVar");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":MonitorVar");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            this.ReadEndElement();
            return o;
        }
        
        /// <remarks/>
        private CAMMonitorVariable Read20_CAMMonitorVariable(bool isNullable, bool checkType) {
            // Reads one monitor variable. Its attName attribute becomes MonitorVarName, and an
            // optional TN child element becomes TraceName.
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if ((isNullable == true)) {
                isNull = this.ReadNull();
            }
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((object)(xsiType.Name) != (object)(this.id216_CAMMonitorVariable)) 
                            || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            if ((isNull == true)) {
                return null;
            }
            CAMMonitorVariable o = new CAMMonitorVariable();
            // Index 0 guards the attName attribute and index 1 the TN element, so one flag array
            // covers both attributes and children.
            bool[] paramsRead = new bool[2];
            while (this.Reader.MoveToNextAttribute()) {
                // Only the first attName counts. A second attName, or any other non-namespace
                // attribute, is passed to UnknownNode with the expected name list.
                if (((paramsRead[0] == false) 
                            && ((object)(this.Reader.LocalName) == (object)(this.id44_attName)))
                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    // The attribute value is taken as is, with no trimming or conversion.
                    o.MonitorVarName = this.Reader.Value;
                    paramsRead[0] = true;
                }
                else if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attName");
                }
            }
            this.Reader.MoveToElement();
            // An empty element can still carry attName, which was already applied above. The
            // returned object then has MonitorVarName set but TraceName at its default.
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((paramsRead[1] == false) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id131_TN)))
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // A second TN child is reported as unknown, so TraceName always holds the
                        // first TN text found.
                        o.TraceName = this.Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":TN");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":TN");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            // Consumes the MonitorVar end tag, so the generic reader's loop resumes at the next
            // sibling variable or at its own closing tag.
            this.ReadEndElement();
            return o;
        }
    }
}
