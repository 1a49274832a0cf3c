namespace torneTec.BusNavigator.BusConfigurationDocument {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SIGNAL-INSTANCE-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class SIGNALINSTANCETYPE {
        
        private SIGNALREF sIGNALREF;
        
        private string iD;
        
        public SIGNALINSTANCETYPE() {
        }
        
        public SIGNALINSTANCETYPE(SIGNALREF sIGNALREF, string iD) {
            this.sIGNALREF = sIGNALREF;
            this.iD = iD;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SIGNAL-REF", Order=0)]
        public SIGNALREF SIGNALREF {
            get {
                return this.sIGNALREF;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("SIGNALREF");
                }
                if ((object.ReferenceEquals(this.sIGNALREF, value) != true)) {
                    this.sIGNALREF = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID", AttributeName="ID")]
        public string ID {
            get {
                return this.iD;
            }
            set {
                if ((this.iD != value)) {
                    this.iD = value;
                }
            }
        }
    }
}
