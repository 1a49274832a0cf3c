namespace torneTec.BusNavigator.BusConfigurationDocument {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(INCLUDEDPDUTYPE2))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "INCLUDED-PDU-TYPE", Namespace = "http://www.tornetec.de/ExpSWCfgFile")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class INCLUDEDPDUTYPE : SIMULATIONELEMENTTYPE {
        private PDUREF pDUREF;

        private EXTERNALPDUTRIGGERINGREF eXTERNALPDUTRIGGERINGREF;

        private System.Collections.Generic.List<INCLUDEDSIGNALTYPE> iNCLUDEDSIGNALS;

        public INCLUDEDPDUTYPE() {
        }

        public INCLUDEDPDUTYPE(PDUREF pDUREF, EXTERNALPDUTRIGGERINGREF eXTERNALPDUTRIGGERINGREF, System.Collections.Generic.List<INCLUDEDSIGNALTYPE> iNCLUDEDSIGNALS) {
            this.pDUREF = pDUREF;
            this.eXTERNALPDUTRIGGERINGREF = eXTERNALPDUTRIGGERINGREF;
            this.iNCLUDEDSIGNALS = iNCLUDEDSIGNALS;
        }

        [System.Xml.Serialization.XmlElementAttribute("PDU-REF", Order = 0)]
        public PDUREF PDUREF {
            get {
                return this.pDUREF;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("PDUREF");
                }
                if ((object.ReferenceEquals(this.pDUREF, value) != true)) {
                    this.pDUREF = value;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("EXTERNAL-PDU-TRIGGERING-REF", Order = 1)]
        public EXTERNALPDUTRIGGERINGREF EXTERNALPDUTRIGGERINGREF {
            get {
                return this.eXTERNALPDUTRIGGERINGREF;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("EXTERNALPDUTRIGGERINGREF");
                }
                if ((object.ReferenceEquals(this.eXTERNALPDUTRIGGERINGREF, value) != true)) {
                    this.eXTERNALPDUTRIGGERINGREF = value;
                }
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute("INCLUDED-SIGNALS", Order = 2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("INCLUDED-SIGNAL", IsNullable = false)]
        public System.Collections.Generic.List<INCLUDEDSIGNALTYPE> INCLUDEDSIGNALS {
            get {
                return this.iNCLUDEDSIGNALS;
            }
            set {
                if ((object.ReferenceEquals(this.iNCLUDEDSIGNALS, value) != true)) {
                    this.iNCLUDEDSIGNALS = value;
                }
            }
        }
    }
}
