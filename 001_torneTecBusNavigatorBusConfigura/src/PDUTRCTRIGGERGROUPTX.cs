namespace torneTec.BusNavigator.BusConfigurationDocument {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-TRIGGER-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-TRIGGER-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="PDUTRCTRIGGERGROUPTX")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUTRCTRIGGERGROUPTX : ABSTRACTTRCENTRYGROUPTYPE {
        
        private TRCENTRYTYPE tXTRIGGER;
        
        private TRCENTRYTYPE mULTIPLEXERSWITCHCODE;
        
        private TRCENTRYTYPE sOURCESWITCH;
        
        public PDUTRCTRIGGERGROUPTX() {
        }
        
        public PDUTRCTRIGGERGROUPTX(TRCENTRYTYPE tXTRIGGER, TRCENTRYTYPE mULTIPLEXERSWITCHCODE, TRCENTRYTYPE sOURCESWITCH) {
            this.tXTRIGGER = tXTRIGGER;
            this.mULTIPLEXERSWITCHCODE = mULTIPLEXERSWITCHCODE;
            this.sOURCESWITCH = sOURCESWITCH;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TX-TRIGGER", Order=0)]
        public TRCENTRYTYPE TXTRIGGER {
            get {
                return this.tXTRIGGER;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("TXTRIGGER");
                }
                if ((object.ReferenceEquals(this.tXTRIGGER, value) != true)) {
                    this.tXTRIGGER = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MULTIPLEXER-SWITCH-CODE", Order=1)]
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
        
        [System.Xml.Serialization.XmlElementAttribute("SOURCE-SWITCH", Order=2)]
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
