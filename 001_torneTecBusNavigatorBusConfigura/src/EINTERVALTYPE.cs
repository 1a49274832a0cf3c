namespace torneTec.BusNavigator.BusConfigurationDocument {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "E-INTERVAL-TYPE", Namespace = "http://www.tornetec.de/commonDataTypeObjects")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class EINTERVALTYPE {
        private EINTERVALTYPEINTERVALTYPE iNTERVALTYPE;

        private double value;

        public EINTERVALTYPE() {
			this.INTERVALTYPE = EINTERVALTYPEINTERVALTYPE.CLOSED;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("INTERVAL-TYPE")]
        public EINTERVALTYPEINTERVALTYPE INTERVALTYPE {
            get {
                return this.iNTERVALTYPE;
            }
            set {
                if ((this.iNTERVALTYPE.Equals(value) != true)) {
                    this.iNTERVALTYPE = value;
                }
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public double Value {
            get {
                return this.value;
            }
            set {
                if ((this.value.Equals(value) != true)) {
                    this.value = value;
                }
            }
        }
    }
}
