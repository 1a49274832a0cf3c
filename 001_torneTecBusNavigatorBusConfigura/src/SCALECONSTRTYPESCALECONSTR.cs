namespace torneTec.BusNavigator.BusConfigurationDocument {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects", TypeName="SCALECONSTRTYPESCALECONSTR")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class SCALECONSTRTYPESCALECONSTR {
        
        private EINTERVALTYPE lOWERLIMIT;
        
        private EINTERVALTYPE uPPERLIMIT;
        
        private SCALECONSTRTYPESCALECONSTRVALIDITY vALIDITY;
        
        public SCALECONSTRTYPESCALECONSTR() {
            this.VALIDITY = SCALECONSTRTYPESCALECONSTRVALIDITY.VALID;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LOWER-LIMIT", Order=0)]
        public EINTERVALTYPE LOWERLIMIT {
            get {
                return this.lOWERLIMIT;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("LOWERLIMIT");
                }
                if ((object.ReferenceEquals(this.lOWERLIMIT, value) != true)) {
                    this.lOWERLIMIT = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UPPER-LIMIT", Order=1)]
        public EINTERVALTYPE UPPERLIMIT {
            get {
                return this.uPPERLIMIT;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("UPPERLIMIT");
                }
                if ((object.ReferenceEquals(this.uPPERLIMIT, value) != true)) {
                    this.uPPERLIMIT = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="VALIDITY")]
        public SCALECONSTRTYPESCALECONSTRVALIDITY VALIDITY {
            get {
                return this.vALIDITY;
            }
            set {
                if ((this.vALIDITY.Equals(value) != true)) {
                    this.vALIDITY = value;
                }
            }
        }
    }
}
