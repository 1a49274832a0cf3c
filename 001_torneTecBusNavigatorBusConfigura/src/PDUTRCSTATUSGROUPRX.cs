namespace torneTec.BusNavigator.BusConfigurationDocument {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-STATUS-GROUP-RX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-STATUS-GROUP-RX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="PDUTRCSTATUSGROUPRX")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUTRCSTATUSGROUPRX : ABSTRACTTRCENTRYGROUPTYPE {
        
        private TRCENTRYTYPE eRROR;
        
        private TRCENTRYTYPE dATARECEIVECOUNTER;
        
        private TRCENTRYTYPE nULLFRAME;
        
        private TRCENTRYTYPE mULTIPLEXERSWITCHCODE;
        
        public PDUTRCSTATUSGROUPRX() {
        }
        
        public PDUTRCSTATUSGROUPRX(TRCENTRYTYPE eRROR, TRCENTRYTYPE dATARECEIVECOUNTER, TRCENTRYTYPE nULLFRAME, TRCENTRYTYPE mULTIPLEXERSWITCHCODE) {
            this.eRROR = eRROR;
            this.dATARECEIVECOUNTER = dATARECEIVECOUNTER;
            this.nULLFRAME = nULLFRAME;
            this.mULTIPLEXERSWITCHCODE = mULTIPLEXERSWITCHCODE;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="ERROR")]
        public TRCENTRYTYPE ERROR {
            get {
                return this.eRROR;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ERROR");
                }
                if ((object.ReferenceEquals(this.eRROR, value) != true)) {
                    this.eRROR = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DATA-RECEIVE-COUNTER", Order=1)]
        public TRCENTRYTYPE DATARECEIVECOUNTER {
            get {
                return this.dATARECEIVECOUNTER;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DATARECEIVECOUNTER");
                }
                if ((object.ReferenceEquals(this.dATARECEIVECOUNTER, value) != true)) {
                    this.dATARECEIVECOUNTER = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, ElementName="NULLFRAME")]
        public TRCENTRYTYPE NULLFRAME {
            get {
                return this.nULLFRAME;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("NULLFRAME");
                }
                if ((object.ReferenceEquals(this.nULLFRAME, value) != true)) {
                    this.nULLFRAME = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MULTIPLEXER-SWITCH-CODE", Order=3)]
        public TRCENTRYTYPE MULTIPLEXERSWITCHCODE {
            get {
                return this.mULTIPLEXERSWITCHCODE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("MULTIPLEXERSWITCHCODE");
                }
                if ((object.ReferenceEquals(this.mULTIPLEXERSWITCHCODE, value) != true)) {
                    this.mULTIPLEXERSWITCHCODE = value;
                }
            }
        }
    }
}
