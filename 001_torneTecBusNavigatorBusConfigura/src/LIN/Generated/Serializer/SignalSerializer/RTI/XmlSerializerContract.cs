/*
 * Registers the BusSystemISignals type with the XmlSerializer infrastructure. One type key is
 * mapped to the Read9_BusSystemISignals and Write9_BusSystemISignals entry points and to a
 * BusSystemISignalsSerializer. The reader and writer classes are
 * XmlSerializationReaderBusSystemISignals and XmlSerializationWriterBusSystemISignals.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.LIN.Generated.Serializer.SignalSerializer.RTI {
    using System;
    using System.Xml.Serialization;

    public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
        private System.Collections.Hashtable readMethods;

        private System.Collections.Hashtable writeMethods;

        private System.Collections.Hashtable typedSerializers;

        /// <summary>
        /// Each access creates a new reader or writer, so no instance is shared between calls.
        /// </summary>
        public override System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderBusSystemISignals(); } }

        public override System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterBusSystemISignals(); } }

        public override System.Collections.Hashtable ReadMethods { get {
                // The table is built in a local variable and stored only if the field is still
                // null. Concurrent first calls may each build one, but every copy holds the same
                // single entry.
                if ((readMethods == null)) {
                    System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                    // The same key string appears in all three tables, so a change to it must be
                    // made in each of them.
                    _tmp["torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignals::"] = "Read9_BusSystemISignals";
                    if ((readMethods == null)) {
                        readMethods = _tmp;
                    }
                }
                return readMethods;
            } }

        public override System.Collections.Hashtable WriteMethods { get {
                if ((writeMethods == null)) {
                    System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                    _tmp["torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignals::"] = "Write9_BusSystemISignals";
                    if ((writeMethods == null)) {
                        writeMethods = _tmp;
                    }
                }
                return writeMethods;
            } }

        public override System.Collections.Hashtable TypedSerializers { get {
                if ((typedSerializers == null)) {
                    System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                    _tmp.Add("torneTec.BusNavigator.BusConfigurationDocument.BusSystemISignals::", new BusSystemISignalsSerializer());
                    if ((typedSerializers == null)) {
                        typedSerializers = _tmp;
                    }
                }
                return typedSerializers;
            } }

        /// <summary>
        /// Only BusSystemISignals itself is supported; a derived type returns false.
        /// </summary>
        public override System.Boolean CanSerialize(System.Type type) {
            if ((type == typeof(BusSystemISignals))) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns a new BusSystemISignalsSerializer on each call, and null for any other type.
        /// </summary>
        public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
            if ((type == typeof(BusSystemISignals))) {
                return new BusSystemISignalsSerializer();
            }
            return null;
        }
    }
}
