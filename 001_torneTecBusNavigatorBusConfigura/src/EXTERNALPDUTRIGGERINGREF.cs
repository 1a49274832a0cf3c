namespace torneTec.BusNavigator.BusConfigurationDocument {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.tornetec.de/ExpSWCfgFile", TypeName = "EXTERNALPDUTRIGGERINGREF")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class EXTERNALPDUTRIGGERINGREF {

        private string iDREF;


        public EXTERNALPDUTRIGGERINGREF() {
        }

        public EXTERNALPDUTRIGGERINGREF(string iDREF) {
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
