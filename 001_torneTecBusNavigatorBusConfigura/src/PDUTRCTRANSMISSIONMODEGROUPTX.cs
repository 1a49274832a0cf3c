namespace torneTec.BusNavigator.BusConfigurationDocument {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-TRANSMISSION-MODE-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-TRANSMISSION-MODE-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="PDUTRCTRANSMISSIONMODEGROUPTX")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUTRCTRANSMISSIONMODEGROUPTX : ABSTRACTTRCENTRYGROUPTYPE {
        
        private TRCENTRYTYPE vALUE;
        
        private TRCENTRYTYPE sOURCESWITCH;
        
        public PDUTRCTRANSMISSIONMODEGROUPTX() {
        }
        
        public PDUTRCTRANSMISSIONMODEGROUPTX(TRCENTRYTYPE vALUE, TRCENTRYTYPE sOURCESWITCH) {
            this.vALUE = vALUE;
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
        
        [System.Xml.Serialization.XmlElementAttribute("SOURCE-SWITCH", Order=1)]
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
