namespace torneTec.BusNavigator.BusConfigurationDocument {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-GTS-E2E-SEQUENCE-COUNTER-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-GTS-E2E-SEQUENCE-COUNTER-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="PDUTRCGTSE2ESEQUENCECOUNTERGROUPTX")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUTRCGTSE2ESEQUENCECOUNTERGROUPTX : ABSTRACTTRCENTRYGROUPTYPE {
        
        private TRCENTRYTYPE vALUE;
        
        private TRCENTRYTYPE dYNAMICVALUE;
        
        private TRCENTRYTYPE cOUNTDOWNVALUE;
        
        private TRCENTRYTYPE sOURCESWITCH;
        
        public PDUTRCGTSE2ESEQUENCECOUNTERGROUPTX() {
        }
        
        public PDUTRCGTSE2ESEQUENCECOUNTERGROUPTX(
                    TRCENTRYTYPE vALUE, 
                    TRCENTRYTYPE dYNAMICVALUE, 
                    TRCENTRYTYPE cOUNTDOWNVALUE, 
                    TRCENTRYTYPE sOURCESWITCH) {
            this.vALUE = vALUE;
            this.dYNAMICVALUE = dYNAMICVALUE;
            this.cOUNTDOWNVALUE = cOUNTDOWNVALUE;
            this.sOURCESWITCH = sOURCESWITCH;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="VALUE")]
        public TRCENTRYTYPE VALUE {
            get {
                return this.vALUE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VALUE");
                }
                this.vALUE = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DYNAMIC-VALUE", Order=1)]
        public TRCENTRYTYPE DYNAMICVALUE {
            get {
                return this.dYNAMICVALUE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DYNAMICVALUE");
                }
                this.dYNAMICVALUE = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("COUNTDOWN-VALUE", Order=2)]
        public TRCENTRYTYPE COUNTDOWNVALUE {
            get {
                return this.cOUNTDOWNVALUE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("COUNTDOWNVALUE");
                }
                this.cOUNTDOWNVALUE = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SOURCE-SWITCH", Order=3)]
        public TRCENTRYTYPE SOURCESWITCH {
            get {
                return this.sOURCESWITCH;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("SOURCESWITCH");
                }
                this.sOURCESWITCH = value;
            }
        }
    }
}
