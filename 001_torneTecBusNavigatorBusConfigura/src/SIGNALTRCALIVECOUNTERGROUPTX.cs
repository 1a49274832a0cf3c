namespace torneTec.BusNavigator.BusConfigurationDocument {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SIGNAL-TRC-ALIVE-COUNTER-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("SIGNAL-TRC-ALIVE-COUNTER-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="SIGNALTRCALIVECOUNTERGROUPTX")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class SIGNALTRCALIVECOUNTERGROUPTX : ABSTRACTTRCENTRYGROUPTYPE {
        
        private TRCENTRYTYPE vALUE;
        
        private TRCENTRYTYPE oFFSET;
        
        private TRCENTRYTYPE rUNTIMEBEHAVIOR;
        
        public SIGNALTRCALIVECOUNTERGROUPTX() {
        }
        
        public SIGNALTRCALIVECOUNTERGROUPTX(TRCENTRYTYPE vALUE, TRCENTRYTYPE oFFSET, TRCENTRYTYPE rUNTIMEBEHAVIOR) {
            this.vALUE = vALUE;
            this.oFFSET = oFFSET;
            this.rUNTIMEBEHAVIOR = rUNTIMEBEHAVIOR;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, ElementName="OFFSET")]
        public TRCENTRYTYPE OFFSET {
            get {
                return this.oFFSET;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("OFFSET");
                }
                if ((object.ReferenceEquals(this.oFFSET, value) != true)) {
                    this.oFFSET = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RUNTIME-BEHAVIOR", Order=2)]
        public TRCENTRYTYPE RUNTIMEBEHAVIOR {
            get {
                return this.rUNTIMEBEHAVIOR;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("RUNTIMEBEHAVIOR");
                }
                if ((object.ReferenceEquals(this.rUNTIMEBEHAVIOR, value) != true)) {
                    this.rUNTIMEBEHAVIOR = value;
                }
            }
        }

        private SIGNALTRCALIVECOUNTERGROUPTX clone()
        {
            SIGNALTRCALIVECOUNTERGROUPTX ret = new SIGNALTRCALIVECOUNTERGROUPTX();
            ret.vALUE = this.vALUE.clone();
            ret.oFFSET = this.oFFSET.clone();
            ret.rUNTIMEBEHAVIOR = this.rUNTIMEBEHAVIOR.clone();
            return ret;
        }
    }
}
