namespace torneTec.BusNavigator.BusConfigurationDocument {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(INCLUDEDSIGNALTYPE1))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "INCLUDED-SIGNAL-TYPE", Namespace = "http://www.tornetec.de/ExpSWCfgFile")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class INCLUDEDSIGNALTYPE : SIMULATIONELEMENTTYPE {
        private SIGNALINSTANCEREF sIGNALINSTANCEREF;

        public INCLUDEDSIGNALTYPE() {
        }

        public INCLUDEDSIGNALTYPE(SIGNALINSTANCEREF sIGNALINSTANCEREF) {
            this.sIGNALINSTANCEREF = sIGNALINSTANCEREF;
        }

        [System.Xml.Serialization.XmlElementAttribute("SIGNAL-INSTANCE-REF", Order = 0)]
        public SIGNALINSTANCEREF SIGNALINSTANCEREF {
            get {
                return this.sIGNALINSTANCEREF;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("SIGNALINSTANCEREF");
                }
                if ((object.ReferenceEquals(this.sIGNALINSTANCEREF, value) != true)) {
                    this.sIGNALINSTANCEREF = value;
                }
            }
        }
    }
}
