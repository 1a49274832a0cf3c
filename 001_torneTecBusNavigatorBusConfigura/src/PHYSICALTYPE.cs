namespace torneTec.BusNavigator.BusConfigurationDocument {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects", TypeName="PHYSICALTYPE")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PHYSICALTYPE {
        
        private double pRECISION;
        
        private bool pRECISIONSpecified;
        
        private PHYSICALTYPEBASEDATATYPE bASEDATATYPE;
        
        private bool bASEDATATYPESpecified;
        
        public PHYSICALTYPE() {
        }
        
        public PHYSICALTYPE(double pRECISION, bool pRECISIONSpecified, PHYSICALTYPEBASEDATATYPE bASEDATATYPE, bool bASEDATATYPESpecified) {
            this.pRECISION = pRECISION;
            this.pRECISIONSpecified = pRECISIONSpecified;
            this.bASEDATATYPE = bASEDATATYPE;
            this.bASEDATATYPESpecified = bASEDATATYPESpecified;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="PRECISION")]
        public double PRECISION {
            get {
                return this.pRECISION;
            }
            set {
                if ((this.pRECISION != value)) {
                    this.pRECISION = value;
                    this.PRECISIONSpecified = true;
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRECISIONSpecified {
            get {
                return this.pRECISIONSpecified;
            }
            set {
                if ((this.pRECISIONSpecified.Equals(value) != true)) {
                    this.pRECISIONSpecified = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("BASE-DATA-TYPE", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public PHYSICALTYPEBASEDATATYPE BASEDATATYPE {
            get {
                return this.bASEDATATYPE;
            }
            set {
                if ((this.bASEDATATYPE.Equals(value) != true)) {
                    this.bASEDATATYPE = value;
                    this.BASEDATATYPESpecified = true;
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BASEDATATYPESpecified {
            get {
                return this.bASEDATATYPESpecified;
            }
            set {
                if ((this.bASEDATATYPESpecified.Equals(value) != true)) {
                    this.bASEDATATYPESpecified = value;
                }
            }
        }
    }
}
