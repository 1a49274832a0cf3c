namespace torneTec.BusNavigator.BusConfigurationDocument {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.tornetec.de/ExpSWCfgFile/FlexRay", TypeName = "EXTERNALCODINGREF")]
    [System.Xml.Serialization.XmlRootAttribute("EXTERNAL-CODING-REF", Namespace = "http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable = false, ElementName = "EXTERNALCODINGREF")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class EXTERNALCODINGREF {
        private string iDREF;

        public EXTERNALCODINGREF() {
        }

        public EXTERNALCODINGREF(string iDREF) {
            this.iDREF = iDREF;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ID-REF", DataType = "IDREF")]
        public string IDREF {
            get {
                return this.iDREF;
            }
            set {
                if ((this.iDREF != value)) {
                    this.iDREF = value;
                }
            }
        }
    }
}
