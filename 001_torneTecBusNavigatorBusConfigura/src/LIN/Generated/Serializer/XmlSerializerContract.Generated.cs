#pragma warning disable 1591

namespace torneTec.BusNavigator.BusConfigurationDocument.LIN.Generated.Serializer {
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using torneTec.BusNavigator.BusConfigurationDocument.LIN.Generated;
    using torneTec.BusNavigator.BusConfigurationDocument.LIN.Generated.Serializer.SignalSerializer.RTI;
    
    
    /// <summary>
    /// This class implements the <see cref="XmlSerializerFactory" /> contract for the
    /// dependent assembly.  A factory is used to reduce the (Generated)
    /// assembly size when there are multiple (Generated) types and many calls
    /// to the <see cref="XmlSerializer" />
    /// constructor.
    /// </summary>
    /// <remarks>
    /// <code>
    ///  Example:
    ///  If your (Generated)  assembly contains two mapped types (Order, and Address), 
    ///  calls to the XmlSerializer constructor do not result in 
    ///  additional (Generated) assembly generation.
    ///    XmlSerializer orderSer = new XmlSerializer(typeof(Order));
    ///    XmlSerializer addressSer = new XmlSerializer(typeof(Address));
    /// 
    ///  A (Generated)  assembly is generated for Order, and another (Generated)  
    ///  assembly is generated for the Address type.
    /// </code>
    /// </remarks>
    public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
        /// <summary>
        /// Holds the type-key to read-method table. It is built on the first ReadMethods access and
        /// then kept for later calls.
        /// </summary>
        private System.Collections.Hashtable readMethods = null;
        
        public override System.Xml.Serialization.XmlSerializationReader Reader {
            get {
                return new XmlSerializationReaderLINConfiguration();
            }
        }
        
        /// <summary>
        /// The table is filled in a local copy and stored only if the field is still null. A caller
        /// running at the same time therefore never sees a half-filled table.
        /// </summary>
        public override System.Collections.Hashtable ReadMethods {
            get {
                if ((this.readMethods == null)) {
                    System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                    // The key pairs the full type name with the root name and namespace. The value
                    // names the reader entry point used for that type.
                    _tmp["torneTec.BusNavigator.BusConfigurationDocument.LIN.Generated.LINConfiguration::torneTec:False:"] = "Read52_torneTec";
                    if ((this.readMethods == null)) {
                        this.readMethods = _tmp;
                    }
                }
                return this.readMethods;
            }
        }
        
        /// <summary>
        /// The test is exact type equality, so a subclass of LINConfiguration returns false here.
        /// </summary>
        public override bool CanSerialize(System.Type type) {
            if ((type == typeof(global::torneTec.BusNavigator.BusConfigurationDocument.LIN.Generated.LINConfiguration))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
