/*
 * Turns a SignalContainer object graph into XML and registers that writer with the XmlSerializer
 * machinery. It also defines immutable J1939 connection and node records, and the Ethernet
 * bus-manager model of services, event groups, events, methods, parameters and global time
 * domains. Serialization starts at Write8_SignalContainer and goes down through Write7, Write6,
 * Write3, Write5 and Write4. Each of these writes one element for one object and calls the next
 * level for its children, so the call nesting matches the XML nesting. XmlSerializerContract and
 * XmlSerializer1 hand out fresh reader and writer instances and map the SignalContainer key to the
 * entry method names. Each Ethernet object creates its child collections with itself as parent,
 * and forwards GenerateDynamicLayout and LocateConsumer to the IBusConfigurationInternal that
 * GetParent returns.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated.Serializer.SignalSerializer.DB
{
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.Collections.Generic;
    using System.Xml;
    
    
    /// <summary>
    /// Provides serialization functionality for SignalContainer-classes.
    /// </summary>
    public class XmlSerializationWriterSignalContainer : System.Xml.Serialization.XmlSerializationWriter
    {
        /// <summary>
        /// Serializes SignalContainer-instance.
        /// </summary>
        public void Write8_SignalContainer(object o)
        {
            // The document start is written before the null check, so a null input still produces
            // a complete document holding one nil SignalContainer element.
            this.WriteStartDocument();
            if ((o == null))
            {
                // A null root becomes a SignalContainer element in the empty namespace marked nil,
                // and nothing else is written.
                this.WriteNullTagLiteral(@"SignalContainer", @"");
                return;
            }
            // Tells the base writer that the next element is the top-level element of the
            // document, before Write7 opens it.
            this.TopLevelElement();
            // Passing isNullable true keeps the null handling consistent with the check above.
            // Passing needType false means the runtime type must be exactly SignalContainer, so an
            // instance of a derived class throws inside Write7.
            this.Write7_SignalContainer(@"SignalContainer", @"", ((global::torneTec.BusNavigator.BusConfigurationDocument.SignalContainer)(o)), true, false);
        }
        
        /// <summary>
        /// Writes one element named n for a SignalContainer, with one Sgn child per entry of
        /// Signals in list order. Every Write method below takes the same four parameters: n is the
        /// element name, ns the namespace, isNullable decides whether null becomes a nil element,
        /// and needType decides whether xsi:type is written and derived types are allowed.
        /// </summary>
        private void Write7_SignalContainer(string n, string ns, global::torneTec.BusNavigator.BusConfigurationDocument.SignalContainer o, bool isNullable, bool needType)
        {
            if ((o == null))
            {
                // With isNullable false, a null object produces no element at all. All child calls
                // in this writer pass false, so null list entries simply disappear from the
                // output.
                if (isNullable)
                    this.WriteNullTagLiteral(n, ns);
                return;
            }
            if ((needType == false))
            {
                // This is an exact type comparison, not an is-check. For example, an object of a
                // class derived from SignalContainer fails here and CreateUnknownTypeException is
                // thrown before any of its XML is written.
                if ((o.GetType() != typeof(global::torneTec.BusNavigator.BusConfigurationDocument.SignalContainer)))
                    throw this.CreateUnknownTypeException(o);
            }
            this.WriteStartElement(n, ns, o, false, null);
            // xsi:type is written only on request, and no caller in this writer requests it.
            if (needType)
                this.WriteXsiType(@"SignalContainer", @"");
            System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.DSSignal> a = ((global::System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.DSSignal>)(o.Signals));
            // A null Signals list gives an empty SignalContainer element instead of an exception,
            // which is the same output as an empty list.
            if ((a != null))
            {
                for (int ia = 0; (ia < a.Count); ia = (ia + 1))
                {
                    // Signals entries are written under the element name Sgn, not under the
                    // property or class name.
                    this.Write6_DSSignal(@"Sgn", @"", ((global::torneTec.BusNavigator.BusConfigurationDocument.DSSignal)(a[ia])), false, false);
                }
            }
            // Closes the element opened above, receiving the same object that was passed to
            // WriteStartElement.
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes one Sgn element in a fixed order: the attName and attStartBit attributes, then
        /// one SgnVar child per config parameter, then a single ValueNamePairs child.
        /// </summary>
        private void Write6_DSSignal(string n, string ns, global::torneTec.BusNavigator.BusConfigurationDocument.DSSignal o, bool isNullable, bool needType)
        {
            if ((o == null))
            {
                if (isNullable)
                    this.WriteNullTagLiteral(n, ns);
                return;
            }
            if ((needType == false))
            {
                if ((o.GetType() != typeof(global::torneTec.BusNavigator.BusConfigurationDocument.DSSignal)))
                    throw this.CreateUnknownTypeException(o);
            }
            this.WriteStartElement(n, ns, o, false, null);
            if (needType)
                this.WriteXsiType(@"DSSignal", @"");
            // Attributes must be written before any child element, because an XML writer cannot
            // add attributes to an element once its content has started.
            this.WriteAttribute("attName", @"", ((global::torneTec.BusNavigator.BusConfigurationDocument.DSSignal)(o)).Name);
            // XmlConvert produces culture-independent text. For example, a start bit of 12 is
            // always written as "12", whatever number format the machine uses.
            this.WriteAttribute("attStartBit", @"", System.Xml.XmlConvert.ToString(((global::torneTec.BusNavigator.BusConfigurationDocument.DSSignal)(o)).StartBit));
            System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.DSSignalConfigParameter> a = ((global::System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.DSSignalConfigParameter>)(o.SignalConfigParameters));
            // A null SignalConfigParameters list writes no SgnVar elements, and writing continues
            // with the value-name pairs.
            if ((a != null))
            {
                for (int ia = 0; (ia < a.Count); ia = (ia + 1))
                {
                    this.Write3_DSSignalConfigParameter(@"SgnVar", @"", ((global::torneTec.BusNavigator.BusConfigurationDocument.DSSignalConfigParameter)(a[ia])), false, false);
                }
            }
            // This is written after all SgnVar elements, so the value-name pairs always come last
            // inside Sgn. A null VNPContainer writes nothing, because isNullable is false.
            this.Write5_DSSignalVNPContainer(@"ValueNamePairs", @"", ((global::torneTec.BusNavigator.BusConfigurationDocument.DSSignalVNPContainer)(((global::torneTec.BusNavigator.BusConfigurationDocument.DSSignal)(o)).VNPContainer)), false, false);
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes the ValueNamePairs wrapper element with one VNP child for each entry of VNPList,
        /// in list order.
        /// </summary>
        private void Write5_DSSignalVNPContainer(string n, string ns, global::torneTec.BusNavigator.BusConfigurationDocument.DSSignalVNPContainer o, bool isNullable, bool needType)
        {
            if ((o == null))
            {
                if (isNullable)
                    this.WriteNullTagLiteral(n, ns);
                return;
            }
            if ((needType == false))
            {
                if ((o.GetType() != typeof(global::torneTec.BusNavigator.BusConfigurationDocument.DSSignalVNPContainer)))
                    throw this.CreateUnknownTypeException(o);
            }
            this.WriteStartElement(n, ns, o, false, null);
            if (needType)
                this.WriteXsiType(@"DSSignalVNPContainer", @"");
            System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.DSSignalValueNamePair> a = ((global::System.Collections.Generic.List<torneTec.BusNavigator.BusConfigurationDocument.DSSignalValueNamePair>)(o.VNPList));
            // A null VNPList still leaves an empty ValueNamePairs element, because the start
            // element has already been written.
            if ((a != null))
            {
                for (int ia = 0; (ia < a.Count); ia = (ia + 1))
                {
                    this.Write4_DSSignalValueNamePair(@"VNP", @"", ((global::torneTec.BusNavigator.BusConfigurationDocument.DSSignalValueNamePair)(a[ia])), false, false);
                }
            }
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes one VNP element that holds only the attName and attVal attributes and has no
        /// children.
        /// </summary>
        private void Write4_DSSignalValueNamePair(string n, string ns, global::torneTec.BusNavigator.BusConfigurationDocument.DSSignalValueNamePair o, bool isNullable, bool needType)
        {
            if ((o == null))
            {
                if (isNullable)
                    this.WriteNullTagLiteral(n, ns);
                return;
            }
            if ((needType == false))
            {
                // The exact-type rule applies here too, so a derived value-name pair type throws
                // instead of being written.
                if ((o.GetType() != typeof(global::torneTec.BusNavigator.BusConfigurationDocument.DSSignalValueNamePair)))
                    throw this.CreateUnknownTypeException(o);
            }
            this.WriteStartElement(n, ns, o, false, null);
            if (needType)
                this.WriteXsiType(@"DSSignalValueNamePair", @"");
            this.WriteAttribute("attName", @"", ((global::torneTec.BusNavigator.BusConfigurationDocument.DSSignalValueNamePair)(o)).Name);
            this.WriteAttribute("attVal", @"", ((global::torneTec.BusNavigator.BusConfigurationDocument.DSSignalValueNamePair)(o)).Value);
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes one SgnVar element with four attributes in the fixed order attName, attType,
        /// attVal and attNewVal, and no child elements.
        /// </summary>
        private void Write3_DSSignalConfigParameter(string n, string ns, global::torneTec.BusNavigator.BusConfigurationDocument.DSSignalConfigParameter o, bool isNullable, bool needType)
        {
            if ((o == null))
            {
                if (isNullable)
                    this.WriteNullTagLiteral(n, ns);
                return;
            }
            if ((needType == false))
            {
                if ((o.GetType() != typeof(global::torneTec.BusNavigator.BusConfigurationDocument.DSSignalConfigParameter)))
                    throw this.CreateUnknownTypeException(o);
            }
            this.WriteStartElement(n, ns, o, false, null);
            if (needType)
                this.WriteXsiType(@"DSSignalConfigParameter", @"");
            // Each attribute reads its property from the object once, so the attribute values are
            // whatever the properties hold at this moment.
            this.WriteAttribute("attName", @"", ((global::torneTec.BusNavigator.BusConfigurationDocument.DSSignalConfigParameter)(o)).Name);
            this.WriteAttribute("attType", @"", ((global::torneTec.BusNavigator.BusConfigurationDocument.DSSignalConfigParameter)(o)).Type);
            this.WriteAttribute("attVal", @"", ((global::torneTec.BusNavigator.BusConfigurationDocument.DSSignalConfigParameter)(o)).Value);
            this.WriteAttribute("attNewVal", @"", ((global::torneTec.BusNavigator.BusConfigurationDocument.DSSignalConfigParameter)(o)).NewValue);
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// The base writer class declares this method abstract. This writer registers no callbacks
        /// in it.
        /// </summary>
        protected override void InitCallbacks()
        {
        }
    }
    
    /// <summary>
    /// Abstract serializer base that ties the reader and writer factories to the SignalContainer
    /// pair. Derived classes inherit these two factories.
    /// </summary>
    public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer
    {
        
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader()
        {
            // Returns a new reader on every call, so no reader state carries over from one
            // deserialization to the next.
            return new XmlSerializationReaderSignalContainer();
        }
        
        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter()
        {
            // Returns a new writer on every call, so each serialization starts with a fresh
            // writer.
            return new XmlSerializationWriterSignalContainer();
        }
    }
    
    /// <summary>
    /// Provides a concrete XmlSerializer implementation.
    /// </summary>
    public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation
    {
        
        /// <summary>
        /// Cache built on first access to ReadMethods; it stays null until then.
        /// </summary>
        private System.Collections.Hashtable readMethods = null;
        
        /// <summary>
        /// Cache built on first access to WriteMethods, in the same way as readMethods.
        /// </summary>
        private System.Collections.Hashtable writeMethods = null;
        
        /// <summary>
        /// Cache built on first access to TypedSerializers; it holds one serializer instance that
        /// is reused by later accesses.
        /// </summary>
        private System.Collections.Hashtable typedSerializers = null;
        
        public override System.Xml.Serialization.XmlSerializationReader Reader
        {
            get
            {
                // Unlike the three tables below, this is not cached: every access creates a new
                // reader.
                return new XmlSerializationReaderSignalContainer();
            }
        }
        
        public override System.Xml.Serialization.XmlSerializationWriter Writer
        {
            get
            {
                // Every access creates a new writer, so callers that keep a writer do not share it
                // with other callers.
                return new XmlSerializationWriterSignalContainer();
            }
        }
        
        public override System.Collections.Hashtable ReadMethods
        {
            get
            {
                // The table is filled in a local variable and stored only after it is complete, so
                // the field is never seen holding a partly filled table.
                if ((this.readMethods == null))
                {
                    System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                    // The key is the full type name followed by "::". The same key string is used
                    // in all three tables, so one lookup finds the reader method name, the writer
                    // method name and the serializer for SignalContainer.
                    _tmp[@"torneTec.BusNavigator.BusConfigurationDocument.SignalContainer::"] = @"Read8_SignalContainer";
                    // Checked again before storing: if the field was set in the meantime, the
                    // stored table is kept and the local one is dropped.
                    if ((this.readMethods == null))
                    {
                        this.readMethods = _tmp;
                    }
                }
                return this.readMethods;
            }
        }
        
        public override System.Collections.Hashtable WriteMethods
        {
            get
            {
                if ((this.writeMethods == null))
                {
                    System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                    // The value is the name of the Write8_SignalContainer entry method as plain
                    // text. The compiler does not check this text, so it must be changed by hand
                    // if that method is renamed.
                    _tmp[@"torneTec.BusNavigator.BusConfigurationDocument.SignalContainer::"] = @"Write8_SignalContainer";
                    if ((this.writeMethods == null))
                    {
                        this.writeMethods = _tmp;
                    }
                }
                return this.writeMethods;
            }
        }
        
        public override System.Collections.Hashtable TypedSerializers
        {
            get
            {
                if ((this.typedSerializers == null))
                {
                    System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                    // Add throws on a duplicate key. The table is new at this point, so its single
                    // key cannot clash.
                    _tmp.Add(@"torneTec.BusNavigator.BusConfigurationDocument.SignalContainer::", new SignalContainerSerializer());
                    if ((this.typedSerializers == null))
                    {
                        this.typedSerializers = _tmp;
                    }
                }
                return this.typedSerializers;
            }
        }
        
        /// <summary>
        /// Only an exact match counts. Derived types, and containers of SignalContainer such as
        /// arrays, return false.
        /// </summary>
        public override System.Boolean CanSerialize(System.Type type)
        {
            if ((type == typeof(global::torneTec.BusNavigator.BusConfigurationDocument.SignalContainer)))
            {
                return true;
            }
            return false;
        }
        
        public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type)
        {
            if ((type == typeof(global::torneTec.BusNavigator.BusConfigurationDocument.SignalContainer)))
            {
                // Returns a new serializer per call, unlike TypedSerializers, which keeps one
                // cached instance.
                return new SignalContainerSerializer();
            }
            // Returns null for any type other than SignalContainer, which matches CanSerialize
            // returning false.
            return null;
        }
    }
}

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.J1939
{
    using System.ComponentModel;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.J1939;
    using torneTec.BusNavigator.Data.Model.Bus.Enums;

    /// <summary>
    /// ExpandableObjectConverter lets property-grid style editors expand this object and show its
    /// properties as sub-items.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class J1939ConnectionInfo : IJ1939ConnectionInfo
    {
        /// <summary>
        /// The only constructor. All five values are fixed here and cannot change afterwards,
        /// because every property is get-only.
        /// </summary>
        public J1939ConnectionInfo(byte sourceAddress, uint pgn, uint priority, PduFormat pduFormat, uint destinationAddress)
        {
            // The byte is widened to int, so SourceAddress always lies between 0 and 255 even
            // though the property type allows more.
            SourceAddress = sourceAddress;
            Pgn = pgn;
            // Pgn, Priority and DestinationAddress are stored as given, with no range check.
            Priority = priority;
            PduFormat = pduFormat;
            DestinationAddress = destinationAddress;
        }

        public uint Pgn { get; }

        public uint Priority { get; }

        public int SourceAddress { get; }

        public PduFormat PduFormat { get; }

        public uint DestinationAddress { get; }
    }
}

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.J1939
{
    using System;
    using System.ComponentModel;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.J1939;

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class J1939NodeInfo : IJ1939NodeInfo
    {
        /// <summary>
        /// Name and address are stored as given. A null transport protocol address is allowed
        /// because the parameter is int?.
        /// </summary>
        public J1939NodeInfo(string name, int? transportProtocolAddress)
        {
            Name = name;
            TransportProtocolAddress = transportProtocolAddress;
        }

        public string Name { get; }

        public int? TransportProtocolAddress { get; }
    }
}

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Ethernet
{
    using System.ComponentModel;
    using torneTec.BusNavigator.Data.Model.Base.Interfaces;
    using torneTec.BusNavigator.Data.Model.Bus.Enums;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.Ethernet;
    using torneTec.BusNavigator.Data.Model.Extensions;

    /// <summary>
    /// Immutable description of an array-typed Ethernet parameter: the dimensions text, the
    /// dimension count, the size semantic and the element type.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ArrayDataTypeProperties : IArrayDataTypeProperties
    {
        /// <param name="arrayDimensions">Dimensions of the array.</param>
        /// <param name="numberOfArrayDimensions">Number of array dimensions.</param>
        /// <param name="arraySizeSemantic">The size semantic of items of the array.</param>
        /// <param name="arrayElementType">Ethernet data type category of the items of the array.</param>
        public ArrayDataTypeProperties(string arrayDimensions, int numberOfArrayDimensions, EthernetParameterSizeSemantic arraySizeSemantic, EthernetDataTypeCategory arrayElementType) : this()
        {
            // The chained this() constructor sets nothing, so these four assignments alone decide
            // the values.
            ArrayDimensions = arrayDimensions;
            NumberOfArrayDimensions = numberOfArrayDimensions;
            ArraySizeSemantic = arraySizeSemantic;
            ArrayElementType = arrayElementType;
        }

        /// <summary>
        /// Leaves every property at its default: ArrayDimensions is null, NumberOfArrayDimensions
        /// is 0, and both enums hold their zero value. The BmEthernetParameter constructors without
        /// array information use this constructor.
        /// </summary>
        public ArrayDataTypeProperties()
        {
        }

        /// <inheritdoc />
        public string ArrayDimensions { get; }

        /// <inheritdoc />
        public int NumberOfArrayDimensions { get; }

        /// <inheritdoc />
        public EthernetParameterSizeSemantic ArraySizeSemantic { get; }

        /// <inheritdoc />
        public EthernetDataTypeCategory ArrayElementType { get; }
    }
}

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Ethernet
{
    using torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;
    using torneTec.BusNavigator.Data.Model.Base.Interfaces;
    using torneTec.BusNavigator.Data.Model.Bus.Enums;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.Ethernet;
    using torneTec.BusNavigator.Data.Model.Extensions;
    using torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager;
    using torneTec.BusNavigator.Internal;

    /// <summary>
    /// Ethernet event that owns a parameter collection and a feature set, and carries a settable
    /// EventType.
    /// </summary>
    public class BmEthernetEvent : BnNamedObject, IBmEthernetEvent
    {
        public BmEthernetEvent(string name, object parent) : base(name, parent)
        {
            // This event is passed as the parent of both child objects, so they are linked to this
            // event rather than to the collection that holds it.
            EthernetParameters = new BmEthernetParameters(this);
            Features = new BmFeatures(this);
        }

        /// <summary>
        /// Starts as null until a caller assigns it. The null-forgiving initializer only silences
        /// the nullable warning and does not supply a value.
        /// </summary>
        public string BmIdentifier { get; set; } = null!;
        public bool IsConfigured { get; set; }
        public IBmEthernetParameters EthernetParameters { get; }
        public IBmFeatures Features { get; private set; }

        public EthernetSerializationType EventType { get; set; }

        public object? GenerateDynamicLayout(ILayoutInfo dynamicLayoutInfo)
        {
            // Returns null when GetParent finds no IBusConfigurationInternal. Otherwise it passes
            // this event and the layout info to the configuration and returns the configuration's
            // result unchanged.
            return this.GetParent<IBusConfigurationInternal>()?.OnGenerateDynamicLayout(this, dynamicLayoutInfo);
        }

        public void LocateConsumer()
        {
            IBusConfigurationInternal? parentBusConfig = this.GetParent<IBusConfigurationInternal>();

            // With no parent configuration the call does nothing and does not throw.
            if (parentBusConfig != null)
            {
                parentBusConfig.OnLocateConsumer(this);
            }
        }
    }
}

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Ethernet
{
    using System.ComponentModel;
    using torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;
    using torneTec.BusNavigator.Data.Model.Base.Interfaces;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.Ethernet;
    using torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager;

    /// <summary>
    /// Event group that holds its events in a named collection owned by the group.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class BmEthernetEventGroup : BnNamedObject, IBmEthernetEventGroup
    {
        public BmEthernetEventGroup(string name, object parent) : base(name, parent)
        {
            // The group becomes the parent of its event collection, and the events placed in that
            // collection carry their own parent set at their construction.
            EthernetEvents = new BmEthernetEvents(this);
            Features = new BmFeatures(this);
        }

        public IBmEthernetEvents EthernetEvents { get; }

        /// <summary>
        /// Null until assigned, like the other BmIdentifier properties in this file.
        /// </summary>
        public string BmIdentifier { get; set; } = null!;
        public bool IsConfigured { get; set; }
        public IBmFeatures Features { get; private set; }
    }
}

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Ethernet
{
    using System.ComponentModel;
    using torneTec.BusNavigator.Data.Model.Base;
    using torneTec.BusNavigator.Data.Model.Base.Interfaces;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.Ethernet;

    /// <summary>
    /// Named collection of event groups; the parent given to the constructor is handed straight to
    /// the base collection.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class BmEthernetEventGroups : BnNamedCollection<IBmEthernetEventGroup>, IBmEthernetEventGroups
    {
        public BmEthernetEventGroups(object parent) : base(parent)
        {
        }
    }
}

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Ethernet
{
    using System.ComponentModel;
    using torneTec.BusNavigator.Data.Model.Base;
    using torneTec.BusNavigator.Data.Model.Base.Interfaces;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.Ethernet;

    /// <summary>
    /// Named collection of events, used by BmEthernetEventGroup for its EthernetEvents.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class BmEthernetEvents : BnNamedCollection<IBmEthernetEvent>, IBmEthernetEvents
    {
        public BmEthernetEvents(object parent) : base(parent)
        {
        }
    }
}

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Ethernet
{
    using System.ComponentModel;
    using torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;
    using torneTec.BusNavigator.Data.Model.Base.Interfaces;
    using torneTec.BusNavigator.Data.Model.Bus.Enums;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.Ethernet;
    using torneTec.BusNavigator.Data.Model.Extensions;
    using torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager;
    using torneTec.BusNavigator.Internal;

    /// <summary>
    /// Global time domain with a settable Role. It has a feature set but no child collections.
    /// </summary>
    public class BmEthernetGlobalTimeDomain : BnNamedObject, IBmEthernetGlobalTimeDomain
    {
        public BmEthernetGlobalTimeDomain(string name, object parent) : base(name, parent)
        {
            Features = new BmFeatures(this);
        }

        public string BmIdentifier { get; set; } = null!;
        public bool IsConfigured { get; set; }
        public IBmFeatures Features { get; private set; }

        public GlobalTimeDomainRole Role { get; set; }

        public object? GenerateDynamicLayout(ILayoutInfo dynamicLayoutInfo)
        {
            // Returns null when no IBusConfigurationInternal is found; otherwise it returns the
            // configuration's layout result for this time domain.
            return this.GetParent<IBusConfigurationInternal>()?.OnGenerateDynamicLayout(this, dynamicLayoutInfo);
        }

        public void LocateConsumer()
        {
            IBusConfigurationInternal? parentBusConfig = this.GetParent<IBusConfigurationInternal>();
            // The null-conditional call behaves the same as the explicit null checks in the other
            // classes: when there is no parent configuration, nothing happens.
            parentBusConfig?.OnLocateConsumer(this);
        }
    }
}

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Ethernet
{
    using System.ComponentModel;
    using torneTec.BusNavigator.Data.Model.Base;
    using torneTec.BusNavigator.Data.Model.Base.Interfaces;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.Ethernet;

    /// <summary>
    /// Named collection of global time domains, linked to the parent it is given.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class BmEthernetGlobalTimeDomains : BnNamedCollection<IBmEthernetGlobalTimeDomain>, IBmEthernetGlobalTimeDomains
    {
        public BmEthernetGlobalTimeDomains(object parent) : base(parent)
        {
        }
    }
}

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Ethernet
{
    using System.ComponentModel;
    using torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;
    using torneTec.BusNavigator.Data.Model.Base.Interfaces;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.Ethernet;
    using torneTec.BusNavigator.Data.Model.Extensions;
    using torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager;
    using torneTec.BusNavigator.Internal;

    /// <summary>
    /// Ethernet method that owns a parameter collection and a feature set.
    /// </summary>
    public class BmEthernetMethod : BnNamedObject, IBmEthernetMethod
    {
        public BmEthernetMethod(string name, object parent) : base(name, parent)
        {
            // The method is the parent of its parameter collection, so the parameters of different
            // methods stay in separate collections.
            EthernetParameters = new BmEthernetParameters(this);
            Features = new BmFeatures(this);
        }

        public string BmIdentifier { get; set; } = null!;
        public bool IsConfigured { get; set; }
        public IBmFeatures Features { get; private set; }
        public IBmEthernetParameters EthernetParameters { get; }

        public object? GenerateDynamicLayout(ILayoutInfo dynamicLayoutInfo)
        {
            // Forwards this method and the layout info to the parent configuration; returns null
            // when there is none.
            return this.GetParent<IBusConfigurationInternal>()?.OnGenerateDynamicLayout(this, dynamicLayoutInfo);
        }

        public void LocateConsumer()
        {
            IBusConfigurationInternal? parentBusConfig = this.GetParent<IBusConfigurationInternal>();

            // No parent configuration means no consumer lookup and no error.
            if (parentBusConfig != null)
            {
                parentBusConfig.OnLocateConsumer(this);
            }
        }
    }
}

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Ethernet
{
    using System.ComponentModel;
    using torneTec.BusNavigator.Data.Model.Base;
    using torneTec.BusNavigator.Data.Model.Base.Interfaces;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.Ethernet;

    /// <summary>
    /// Named collection of methods, used by BmEthernetService for EthernetMethods.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class BmEthernetMethods : BnNamedCollection<IBmEthernetMethod>, IBmEthernetMethods
    {
        public BmEthernetMethods(object parent) : base(parent)
        {
        }
    }
}

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Ethernet
{
    using System.ComponentModel;
    using torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;
    using torneTec.BusNavigator.Data.Model.Base.Interfaces;
    using torneTec.BusNavigator.Data.Model.Bus.Enums;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.Ethernet;
    using torneTec.BusNavigator.Data.Model.Extensions;
    using torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager;
    using torneTec.BusNavigator.Internal;

    /// <summary>
    /// One Ethernet parameter. Its own Parameters collection can hold nested parameters, so
    /// parameters form a tree below an event or method.
    /// </summary>
    public class BmEthernetParameter : BnNamedObject, IBmEthernetParameter
    {
        /// <param name="name">Name of the parameter.</param>
        /// <param name="parent">The parental object.</param>
        /// <param name="identifier">Identifier of the parameter.</param>
        /// <param name="parameterType">Type of the parameter.</param>
        public BmEthernetParameter(string name, object parent, string identifier, ParameterType parameterType) : base(name, parent)
        {
            // Creates an empty collection of nested parameters with this parameter as parent, so
            // each parameter has its own sub-level.
            Features = new BmFeatures(this);
            Parameters = new BmEthernetParameters(this);
            // An empty ArrayDataTypeProperties is used here, so ArrayDataTypeProperties is never
            // null after this constructor. EthernetDataTypeCategory stays at its zero enum value.
            ArrayDataTypeProperties = new ArrayDataTypeProperties();
            // Overwrites the null left by the BmIdentifier property initializer.
            BmIdentifier = identifier;
            ParameterType = parameterType;
        }

        /// <param name="name">Name of the parameter.</param>
        /// <param name="parent">The parental object.</param>
        /// <param name="identifier">Identifier of the parameter.</param>
        /// <param name="parameterType">Type of the parameter.</param>
        /// <param name="ethernetDataTypeCategory">Ethernet data type category of the parameter.</param>
        /// <param name="arrayDataTypeProperties">Array data type properties of the parameter.</param>
        /// <param name="isSignalGroup">Whether the parameter is a signal group.</param>
        public BmEthernetParameter(string name, object parent, string identifier, ParameterType parameterType, EthernetDataTypeCategory ethernetDataTypeCategory,
            IArrayDataTypeProperties arrayDataTypeProperties, bool isSignalGroup = false) : base(name, parent)
        {
            Features = new BmFeatures(this);
            Parameters = new BmEthernetParameters(this);
            BmIdentifier = identifier;
            ParameterType = parameterType;
            EthernetDataTypeCategory = ethernetDataTypeCategory;
            // The supplied array properties are stored as given, not replaced or copied, so a null
            // argument leaves ArrayDataTypeProperties null.
            ArrayDataTypeProperties = arrayDataTypeProperties;
            // IsSignalGroup is set only by this constructor. The other two leave it false.
            IsSignalGroup = isSignalGroup;
        }

        /// <param name="name">Name of the parameter.</param>
        /// <param name="parent">The parental object.</param>
        /// <param name="identifier">Identifier of the parameter.</param>
        /// <param name="parameterType">Type of the parameter.</param>
        /// <param name="ethernetDataTypeCategory">Ethernet data type category of the parameter.</param>
        public BmEthernetParameter(string name, object parent, string identifier, ParameterType parameterType, EthernetDataTypeCategory ethernetDataTypeCategory) : base(name, parent)
        {
            Features = new BmFeatures(this);
            Parameters = new BmEthernetParameters(this);
            // Same as the first constructor, except that EthernetDataTypeCategory is set from the
            // argument.
            ArrayDataTypeProperties = new ArrayDataTypeProperties();
            BmIdentifier = identifier;
            ParameterType = parameterType;
            EthernetDataTypeCategory = ethernetDataTypeCategory;
        }

        public object? GenerateDynamicLayout(ILayoutInfo dynamicLayoutInfo)
        {
            // Forwards this parameter and the layout info to the parent configuration; returns
            // null when none is found.
            return this.GetParent<IBusConfigurationInternal>()?.OnGenerateDynamicLayout(this, dynamicLayoutInfo);
        }

        public void LocateConsumer()
        {
            IBusConfigurationInternal? parentBusConfig = this.GetParent<IBusConfigurationInternal>();

            // With no parent configuration the consumer lookup is skipped silently.
            if (parentBusConfig != null)
            {
                parentBusConfig.OnLocateConsumer(this);
            }
        }

        public string BmIdentifier { get; set; } = null!;

        public bool IsConfigured { get; set; }
        /// <summary>
        /// Get-only: the feature set created in the constructor cannot be replaced later, unlike
        /// the private setters in the other classes.
        /// </summary>
        public IBmFeatures Features { get; }
        public IBmEthernetParameters Parameters { get; }
        /// <summary>
        /// ParameterType, EthernetDataTypeCategory, ArrayDataTypeProperties and IsSignalGroup are
        /// fixed at construction; only BmIdentifier and IsConfigured can change afterwards.
        /// </summary>
        public ParameterType ParameterType { get; }
        public EthernetDataTypeCategory EthernetDataTypeCategory { get; }
        public IArrayDataTypeProperties ArrayDataTypeProperties { get; }
        public bool IsSignalGroup { get; }
    }
}

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Ethernet
{
    using System.ComponentModel;
    using torneTec.BusNavigator.Data.Model.Base;
    using torneTec.BusNavigator.Data.Model.Base.Interfaces;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.Ethernet;

    /// <summary>
    /// Named collection of parameters, used both for the top-level parameters of events and methods
    /// and for the nested parameters of a parameter.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class BmEthernetParameters : BnNamedCollection<IBmEthernetParameter>, IBmEthernetParameters
    {
        public BmEthernetParameters(object parent) : base(parent)
        {
        }
    }
}

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Ethernet
{
    using System.ComponentModel;
    using torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;
    using torneTec.BusNavigator.Data.Model.Base.Interfaces;
    using torneTec.BusNavigator.Data.Model.Bus.Enums;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.Ethernet;
    using torneTec.BusNavigator.Data.Model.Extensions;
    using torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager;
    using torneTec.BusNavigator.Internal;

    /// <summary>
    /// Ethernet service that owns its event groups, its methods and a feature set, and carries a
    /// settable ServiceInstanceType.
    /// </summary>
    public class BmEthernetService : BnNamedObject, IBmEthernetService
    {
        /// <summary>
        /// The argument order here is (parent, name), the reverse of the other Bm classes. The
        /// arguments are swapped back into base(name, parent), so callers must not pass them in the
        /// order used elsewhere.
        /// </summary>
        public BmEthernetService(object parent, string name) : base(name, parent)
        {
            // The service is the parent of both child collections, so the groups and methods added
            // to them sit one level below the service.
            EthernetEventGroups = new BmEthernetEventGroups(this);
            EthernetMethods = new BmEthernetMethods(this);
            Features = new BmFeatures(this);
        }

        public string BmIdentifier { get; set; } = null!;

        public bool IsConfigured { get; set; }
        public IBmEthernetEventGroups EthernetEventGroups { get; }
        public IBmEthernetMethods EthernetMethods { get; }
        public ServiceInstanceType ServiceInstanceType { get; set; }
        public IBmFeatures Features { get; private set; }

        public object? GenerateDynamicLayout(ILayoutInfo dynamicLayoutInfo)
        {
            // Forwards this service and the layout info to the parent configuration; returns null
            // when there is none.
            return this.GetParent<IBusConfigurationInternal>()?.OnGenerateDynamicLayout(this, dynamicLayoutInfo);
        }

        public void LocateConsumer()
        {
            IBusConfigurationInternal? parentBusConfig = this.GetParent<IBusConfigurationInternal>();

            // With no parent configuration found, LocateConsumer returns without doing anything.
            if (parentBusConfig != null)
            {
                parentBusConfig.OnLocateConsumer(this);
            }
        }
    }
}
