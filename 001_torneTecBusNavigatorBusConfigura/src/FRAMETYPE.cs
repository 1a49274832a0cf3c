namespace torneTec.BusNavigator.BusConfigurationDocument {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FRAME-TYPE", Namespace = "http://www.tornetec.de/ExpSWCfgFile")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class FRAMETYPE : NAMEDELEMENTTYPE {
        private uint bYTELENGTH;

        private FRAMETYPEEFRAMETYPE eFRAMETYPE;

        private bool eFRAMETYPESpecified;

        private System.Collections.Generic.List<PDUINSTANCETYPE> pDUINSTANCES;

        public FRAMETYPE() {
        }

        public FRAMETYPE(uint bYTELENGTH, FRAMETYPEEFRAMETYPE eFRAMETYPE, bool eFRAMETYPESpecified, System.Collections.Generic.List<PDUINSTANCETYPE> pDUINSTANCES) {
            this.bYTELENGTH = bYTELENGTH;
            this.eFRAMETYPE = eFRAMETYPE;
            this.eFRAMETYPESpecified = eFRAMETYPESpecified;
            this.pDUINSTANCES = pDUINSTANCES;
        }

        [System.Xml.Serialization.XmlElementAttribute("BYTE-LENGTH", Order = 0)]
        public uint BYTELENGTH {
            get {
                return this.bYTELENGTH;
            }
            set {
                if ((this.bYTELENGTH.Equals(value) != true)) {
                    this.bYTELENGTH = value;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("E-FRAME-TYPE", Order = 1)]
        public FRAMETYPEEFRAMETYPE EFRAMETYPE {
            get {
                return this.eFRAMETYPE;
            }
            set {
                if ((this.eFRAMETYPE.Equals(value) != true)) {
                    this.eFRAMETYPE = value;
                    this.EFRAMETYPESpecified = true;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EFRAMETYPESpecified {
            get {
                return this.eFRAMETYPESpecified;
            }
            set {
                if ((this.eFRAMETYPESpecified.Equals(value) != true)) {
                    this.eFRAMETYPESpecified = value;
                }
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute("PDU-INSTANCES", Order = 2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PDU-INSTANCE", IsNullable = false)]
        public System.Collections.Generic.List<PDUINSTANCETYPE> PDUINSTANCES {
            get {
                return this.pDUINSTANCES;
            }
            set {
                if ((object.ReferenceEquals(this.pDUINSTANCES, value) != true)) {
                    this.pDUINSTANCES = value;
                }
            }
        }
    }
}
