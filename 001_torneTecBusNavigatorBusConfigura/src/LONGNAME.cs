namespace torneTec.BusNavigator.BusConfigurationDocument {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.tornetec.de/commonDataTypeObjects", TypeName = "LONGNAME")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class LONGNAME {
        private string tYPE;

        private string value;

        public LONGNAME() {
        }

        public LONGNAME(string tYPE, string value) {
            this.tYPE = tYPE;
            this.value = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "NMTOKEN", AttributeName = "TYPE")]
        public string TYPE {
            get {
                return this.tYPE;
            }
            set {
                if ((this.tYPE != value)) {
                    this.tYPE = value;
                }
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.value;
            }
            set {
                if ((this.value != value)) {
                    this.value = value;
                }
            }
        }
    }
}
