namespace torneTec.BusNavigator.BusConfigurationDocument {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MULTIPLEXER-TYPE", Namespace = "http://www.tornetec.de/ExpSWCfgFile")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class MULTIPLEXERTYPE {
        private MULTIPLEXERTYPEDYNAMICPART dYNAMICPART;

        private MULTIPLEXERTYPESTATICPART sTATICPART;

        public MULTIPLEXERTYPE() {
        }

        public MULTIPLEXERTYPE(MULTIPLEXERTYPEDYNAMICPART dYNAMICPART, MULTIPLEXERTYPESTATICPART sTATICPART) {
            this.dYNAMICPART = dYNAMICPART;
            this.sTATICPART = sTATICPART;
        }

        [System.Xml.Serialization.XmlElementAttribute("DYNAMIC-PART", Order = 0)]
        public MULTIPLEXERTYPEDYNAMICPART DYNAMICPART {
            get {
                return this.dYNAMICPART;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DYNAMICPART");
                }
                if ((object.ReferenceEquals(this.dYNAMICPART, value) != true)) {
                    this.dYNAMICPART = value;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("STATIC-PART", Order = 1)]
        public MULTIPLEXERTYPESTATICPART STATICPART {
            get {
                return this.sTATICPART;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("STATICPART");
                }
                if ((object.ReferenceEquals(this.sTATICPART, value) != true)) {
                    this.sTATICPART = value;
                }
            }
        }
    }
}
