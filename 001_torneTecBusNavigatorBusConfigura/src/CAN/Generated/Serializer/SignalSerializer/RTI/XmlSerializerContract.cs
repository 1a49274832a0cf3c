/*
 * Registers the DSRTISignalContainer serializer with XmlSerializer. Each lookup table maps one
 * key, the type's full name followed by "::" and an empty namespace, to a read method name, a
 * write method name or a serializer instance.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated.Serializer.SignalSerializer.RTI {
    using torneTec.BusNavigator.BusConfigurationDocument;
    
    
    public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
        
        private System.Collections.Hashtable readMethods;
        
        private System.Collections.Hashtable writeMethods;
        
        private System.Collections.Hashtable typedSerializers;
        
        /// <summary>
        /// Each access returns a new reader, so readers are not shared between deserializations.
        /// </summary>
        public override System.Xml.Serialization.XmlSerializationReader Reader {
            get {
                return new XmlSerializationReaderDSRTISignalContainer();
            }
        }
        
        public override System.Xml.Serialization.XmlSerializationWriter Writer {
            get {
                return new XmlSerializationWriterDSRTISignalContainer();
            }
        }
        
        /// <summary>
        /// The table is filled in a local before it is stored, so the field goes straight from null
        /// to a complete table. The second null test keeps a table that another caller stored in
        /// the meantime.
        /// </summary>
        public override System.Collections.Hashtable ReadMethods {
            get {
                if ((this.readMethods == null)) {
                    System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                    _tmp["torneTec.BusNavigator.BusConfigurationDocument.DSRTISignalContainer::"] = "Read14_DSRTISignalContainer";
                    if ((this.readMethods == null)) {
                        this.readMethods = _tmp;
                    }
                }
                return this.readMethods;
            }
        }
        
        public override System.Collections.Hashtable WriteMethods {
            get {
                if ((this.writeMethods == null)) {
                    System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                    _tmp["torneTec.BusNavigator.BusConfigurationDocument.DSRTISignalContainer::"] = "Write14_DSRTISignalContainer";
                    if ((this.writeMethods == null)) {
                        this.writeMethods = _tmp;
                    }
                }
                return this.writeMethods;
            }
        }
        
        public override System.Collections.Hashtable TypedSerializers {
            get {
                if ((this.typedSerializers == null)) {
                    System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                    _tmp.Add("torneTec.BusNavigator.BusConfigurationDocument.DSRTISignalContainer::", new DSRTISignalContainerSerializer());
                    if ((this.typedSerializers == null)) {
                        this.typedSerializers = _tmp;
                    }
                }
                return this.typedSerializers;
            }
        }
        
        /// <summary>
        /// Only the exact type DSRTISignalContainer is accepted; a subclass returns false.
        /// </summary>
        public override bool CanSerialize(System.Type type) {
            if ((type == typeof(DSRTISignalContainer))) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Returns a new serializer on each call for DSRTISignalContainer, and null for every other
        /// type, including subclasses.
        /// </summary>
        public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
            if ((type == typeof(DSRTISignalContainer))) {
                return new DSRTISignalContainerSerializer();
            }
            return null;
        }
    }
}
