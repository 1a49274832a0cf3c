/*
 * Registers the DsISignals type with the XmlSerializer infrastructure. It maps one type key to the
 * Read7_DsISignals and Write7_DsISignals entry points and to a DsISignalsSerializer, and it
 * answers whether a type can be handled.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.LIN.Generated.Serializer.SignalSerializer.DB {
    using System;
    using System.Xml.Serialization;

    public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
        private System.Collections.Hashtable readMethods;

        private System.Collections.Hashtable writeMethods;

        private System.Collections.Hashtable typedSerializers;

        /// <summary>
        /// Each access creates a new reader or writer, so no instance is shared between calls.
        /// </summary>
        public override System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderDsISignals(); } }

        public override System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterDsISignals(); } }

        public override System.Collections.Hashtable ReadMethods { get {
                // The table is built in a local variable and stored only if the field is still
                // null. Concurrent first calls may each build one, but every copy has the same
                // contents.
                if ((readMethods == null)) {
                    System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                    // The same key string appears in all three tables, so a change to it must be
                    // made in each of them.
                    _tmp["torneTec.BusNavigator.BusConfigurationDocument.DsISignals::"] = "Read7_DsISignals";
                    if ((readMethods == null)) {
                        readMethods = _tmp;
                    }
                }
                return readMethods;
            } }

        public override System.Collections.Hashtable WriteMethods { get {
                if ((writeMethods == null)) {
                    System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                    _tmp["torneTec.BusNavigator.BusConfigurationDocument.DsISignals::"] = "Write7_DsISignals";
                    if ((writeMethods == null)) {
                        writeMethods = _tmp;
                    }
                }
                return writeMethods;
            } }

        public override System.Collections.Hashtable TypedSerializers { get {
                if ((typedSerializers == null)) {
                    System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                    _tmp.Add("torneTec.BusNavigator.BusConfigurationDocument.DsISignals::", new DsISignalsSerializer());
                    if ((typedSerializers == null)) {
                        typedSerializers = _tmp;
                    }
                }
                return typedSerializers;
            } }

        /// <summary>
        /// Only DsISignals itself is supported; a derived type returns false.
        /// </summary>
        public override System.Boolean CanSerialize(System.Type type) {
            if ((type == typeof(DsISignals))) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns a new DsISignalsSerializer on each call, and null for any other type.
        /// </summary>
        public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
            if ((type == typeof(DsISignals))) {
                return new DsISignalsSerializer();
            }
            return null;
        }
    }
}
