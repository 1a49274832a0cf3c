namespace torneTec.BusNavigator.BusConfigurationDocument {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-UPDATE-BIT-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-UPDATE-BIT-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="PDUTRCUPDATEBITGROUPTX")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUTRCUPDATEBITGROUPTX : ABSTRACTTRCENTRYGROUPTYPE {
        
        private TRCENTRYTYPE vALUE;
        
        private TRCENTRYTYPE dYNAMICVALUE;
        
        private TRCENTRYTYPE uPDATEBITENABLE;
        
        private TRCENTRYTYPE dYNAMICUPDATEBITENABLE;
        
        private TRCENTRYTYPE cOUNTDOWNVALUE;
        
        private TRCENTRYTYPE sOURCESWITCH;
        
        public PDUTRCUPDATEBITGROUPTX() {
        }
        
        public PDUTRCUPDATEBITGROUPTX(TRCENTRYTYPE vALUE, TRCENTRYTYPE dYNAMICVALUE, TRCENTRYTYPE uPDATEBITENABLE, TRCENTRYTYPE dYNAMICUPDATEBITENABLE, TRCENTRYTYPE cOUNTDOWNVALUE, TRCENTRYTYPE sOURCESWITCH) {
            this.vALUE = vALUE;
            this.dYNAMICVALUE = dYNAMICVALUE;
            this.uPDATEBITENABLE = uPDATEBITENABLE;
            this.dYNAMICUPDATEBITENABLE = dYNAMICUPDATEBITENABLE;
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
                if ((object.ReferenceEquals(this.vALUE, value) != true)) {
                    this.vALUE = value;
                }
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
                if ((object.ReferenceEquals(this.dYNAMICVALUE, value) != true)) {
                    this.dYNAMICVALUE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UPDATE-BIT-ENABLE", Order=2)]
        public TRCENTRYTYPE UPDATEBITENABLE {
            get {
                return this.uPDATEBITENABLE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("UPDATEBITENABLE");
                }
                if ((object.ReferenceEquals(this.uPDATEBITENABLE, value) != true)) {
                    this.uPDATEBITENABLE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DYNAMIC-UPDATE-BIT-ENABLE", Order=3)]
        public TRCENTRYTYPE DYNAMICUPDATEBITENABLE {
            get {
                return this.dYNAMICUPDATEBITENABLE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DYNAMICUPDATEBITENABLE");
                }
                if ((object.ReferenceEquals(this.dYNAMICUPDATEBITENABLE, value) != true)) {
                    this.dYNAMICUPDATEBITENABLE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("COUNTDOWN-VALUE", Order=4)]
        public TRCENTRYTYPE COUNTDOWNVALUE {
            get {
                return this.cOUNTDOWNVALUE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("COUNTDOWNVALUE");
                }
                if ((object.ReferenceEquals(this.cOUNTDOWNVALUE, value) != true)) {
                    this.cOUNTDOWNVALUE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SOURCE-SWITCH", Order=5)]
        public TRCENTRYTYPE SOURCESWITCH {
            get {
                return this.sOURCESWITCH;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("SOURCESWITCH");
                }
                if ((object.ReferenceEquals(this.sOURCESWITCH, value) != true)) {
                    this.sOURCESWITCH = value;
                }
            }
        }
    }
}
