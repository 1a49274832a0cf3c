namespace torneTec.BusNavigator.BusConfigurationDocument {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SIGNAL-TRC-ENTRIES-RX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("SIGNAL-TRC-ENTRIES-RX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="SIGNALTRCENTRIESRX")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public partial class SIGNALTRCENTRIESRX : ABSTRACTTRCENTRIESTYPE, System.ICloneable {
        
        private TRCENTRYTYPE vALUE;
        
        private TRCENTRYTYPE pHYSICALVALUE;
        
        private TRCENTRYTYPE sTATUS;
        
        private TRCENTRYTYPE vALIDITY;
        
        public SIGNALTRCENTRIESRX() {
        }
        
        public SIGNALTRCENTRIESRX(TRCENTRYTYPE vALUE, TRCENTRYTYPE pHYSICALVALUE, TRCENTRYTYPE sTATUS, TRCENTRYTYPE vALIDITY) {
            this.vALUE = vALUE;
            this.pHYSICALVALUE = pHYSICALVALUE;
            this.sTATUS = sTATUS;
            this.vALIDITY = vALIDITY;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="VALUE", Order=0)]
        public TRCENTRYTYPE VALUE {
            get {
                return this.vALUE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VALUE");
                }
                if ((this.vALUE != value)) {
                    this.vALUE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PHYSICAL-VALUE", Order=1)]
        public TRCENTRYTYPE PHYSICALVALUE {
            get {
                return this.pHYSICALVALUE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("PHYSICALVALUE");
                }
                if ((this.pHYSICALVALUE != value)) {
                    this.pHYSICALVALUE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="STATUS", Order=2)]
        public TRCENTRYTYPE STATUS {
            get {
                return this.sTATUS;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("STATUS");
                }
                if ((this.sTATUS != value)) {
                    this.sTATUS = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="VALIDITY", Order=3)]
        public TRCENTRYTYPE VALIDITY {
            get {
                return this.vALIDITY;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VALIDITY");
                }
                if ((this.vALIDITY != value)) {
                    this.vALIDITY = value;
                }
            }
        }
        
        public object Clone() {
            return this.MemberwiseClone();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SIGNAL-TRC-ENTRIES-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("SIGNAL-TRC-ENTRIES-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="SIGNALTRCENTRIESTX")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public partial class SIGNALTRCENTRIESTX : ABSTRACTTRCENTRIESTYPE {
        
        private TRCENTRYTYPE vALUE;
        
        private TRCENTRYTYPE dYNAMICVALUE;
        
        private TRCENTRYTYPE pHYSICALVALUE;
        
        private TRCENTRYTYPE dYNAMICPHYSICALVALUE;
        
        private TRCENTRYTYPE vALIDITY;
        
        private TRCENTRYTYPE dYNAMICVALIDTY;
        
        private TRCENTRYTYPE cOUNTDOWNVALUE;
        
        private TRCENTRYTYPE sOURCESWITCH;
        
        private TRCENTRYTYPE cODEDPHYSICALSOURCESWITCH;
        
        private SIGNALTRCALIVECOUNTERGROUPTX aLIVECOUNTERGROUP;
        
        private SIGNALTRCTXINSPECTGROUP tXINSPECTGROUP;
        
        public SIGNALTRCENTRIESTX() {
        }
        
        public SIGNALTRCENTRIESTX(TRCENTRYTYPE vALUE, TRCENTRYTYPE dYNAMICVALUE, TRCENTRYTYPE pHYSICALVALUE, TRCENTRYTYPE dYNAMICPHYSICALVALUE, TRCENTRYTYPE vALIDITY, TRCENTRYTYPE dYNAMICVALIDTY, TRCENTRYTYPE cOUNTDOWNVALUE, TRCENTRYTYPE sOURCESWITCH, TRCENTRYTYPE cODEDPHYSICALSOURCESWITCH, SIGNALTRCALIVECOUNTERGROUPTX aLIVECOUNTERGROUP, SIGNALTRCTXINSPECTGROUP tXINSPECTGROUP) {
            this.vALUE = vALUE;
            this.dYNAMICVALUE = dYNAMICVALUE;
            this.pHYSICALVALUE = pHYSICALVALUE;
            this.dYNAMICPHYSICALVALUE = dYNAMICPHYSICALVALUE;
            this.vALIDITY = vALIDITY;
            this.dYNAMICVALIDTY = dYNAMICVALIDTY;
            this.cOUNTDOWNVALUE = cOUNTDOWNVALUE;
            this.sOURCESWITCH = sOURCESWITCH;
            this.cODEDPHYSICALSOURCESWITCH = cODEDPHYSICALSOURCESWITCH;
            this.aLIVECOUNTERGROUP = aLIVECOUNTERGROUP;
            this.tXINSPECTGROUP = tXINSPECTGROUP;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="VALUE", Order=0)]
        public TRCENTRYTYPE VALUE {
            get {
                return this.vALUE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VALUE");
                }
                if ((this.vALUE != value)) {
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
                if ((this.dYNAMICVALUE != value)) {
                    this.dYNAMICVALUE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PHYSICAL-VALUE", Order=2)]
        public TRCENTRYTYPE PHYSICALVALUE {
            get {
                return this.pHYSICALVALUE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("PHYSICALVALUE");
                }
                if ((this.pHYSICALVALUE != value)) {
                    this.pHYSICALVALUE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DYNAMIC-PHYSICAL-VALUE", Order=3)]
        public TRCENTRYTYPE DYNAMICPHYSICALVALUE {
            get {
                return this.dYNAMICPHYSICALVALUE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DYNAMICPHYSICALVALUE");
                }
                if ((this.dYNAMICPHYSICALVALUE != value)) {
                    this.dYNAMICPHYSICALVALUE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="VALIDITY", Order=4)]
        public TRCENTRYTYPE VALIDITY {
            get {
                return this.vALIDITY;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VALIDITY");
                }
                if ((this.vALIDITY != value)) {
                    this.vALIDITY = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DYNAMIC-VALIDTY", Order=5)]
        public TRCENTRYTYPE DYNAMICVALIDTY {
            get {
                return this.dYNAMICVALIDTY;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DYNAMICVALIDTY");
                }
                if ((this.dYNAMICVALIDTY != value)) {
                    this.dYNAMICVALIDTY = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("COUNTDOWN-VALUE", Order=6)]
        public TRCENTRYTYPE COUNTDOWNVALUE {
            get {
                return this.cOUNTDOWNVALUE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("COUNTDOWNVALUE");
                }
                if ((this.cOUNTDOWNVALUE != value)) {
                    this.cOUNTDOWNVALUE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SOURCE-SWITCH", Order=7)]
        public TRCENTRYTYPE SOURCESWITCH {
            get {
                return this.sOURCESWITCH;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("SOURCESWITCH");
                }
                if ((this.sOURCESWITCH != value)) {
                    this.sOURCESWITCH = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CODED-PHYSICAL-SOURCE-SWITCH", Order=8)]
        public TRCENTRYTYPE CODEDPHYSICALSOURCESWITCH {
            get {
                return this.cODEDPHYSICALSOURCESWITCH;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("CODEDPHYSICALSOURCESWITCH");
                }
                if ((this.cODEDPHYSICALSOURCESWITCH != value)) {
                    this.cODEDPHYSICALSOURCESWITCH = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ALIVE-COUNTER-GROUP", Order=9)]
        public SIGNALTRCALIVECOUNTERGROUPTX ALIVECOUNTERGROUP {
            get {
                return this.aLIVECOUNTERGROUP;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ALIVECOUNTERGROUP");
                }
                if ((this.aLIVECOUNTERGROUP != value)) {
                    this.aLIVECOUNTERGROUP = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TX-INSPECT-GROUP", Order=10)]
        public SIGNALTRCTXINSPECTGROUP TXINSPECTGROUP {
            get {
                return this.tXINSPECTGROUP;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("TXINSPECTGROUP");
                }
                if ((this.tXINSPECTGROUP != value)) {
                    this.tXINSPECTGROUP = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SIGNAL-TRC-TX-INSPECT-GROUP", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("SIGNAL-TRC-TX-INSPECT-GROUP", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="SIGNALTRCTXINSPECTGROUP")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public partial class SIGNALTRCTXINSPECTGROUP : ABSTRACTTRCENTRYGROUPTYPE {
        
        private TRCENTRYTYPE tXVALUE;
        
        private TRCENTRYTYPE tXPHYSICALVALUE;
        
        private TRCENTRYTYPE aVAILABLESLVALUE;
        
        private TRCENTRYTYPE aVAILABLESLPHYSICALVALUE;
        
        public SIGNALTRCTXINSPECTGROUP() {
        }
        
        public SIGNALTRCTXINSPECTGROUP(TRCENTRYTYPE tXVALUE, TRCENTRYTYPE tXPHYSICALVALUE, TRCENTRYTYPE aVAILABLESLVALUE, TRCENTRYTYPE aVAILABLESLPHYSICALVALUE) {
            this.tXVALUE = tXVALUE;
            this.tXPHYSICALVALUE = tXPHYSICALVALUE;
            this.aVAILABLESLVALUE = aVAILABLESLVALUE;
            this.aVAILABLESLPHYSICALVALUE = aVAILABLESLPHYSICALVALUE;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TX-VALUE", Order=0)]
        public TRCENTRYTYPE TXVALUE {
            get {
                return this.tXVALUE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("TXVALUE");
                }
                if ((this.tXVALUE != value)) {
                    this.tXVALUE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TX-PHYSICAL-VALUE", Order=1)]
        public TRCENTRYTYPE TXPHYSICALVALUE {
            get {
                return this.tXPHYSICALVALUE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("TXPHYSICALVALUE");
                }
                if ((this.tXPHYSICALVALUE != value)) {
                    this.tXPHYSICALVALUE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AVAILABLE-SL-VALUE", Order=2)]
        public TRCENTRYTYPE AVAILABLESLVALUE {
            get {
                return this.aVAILABLESLVALUE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("AVAILABLESLVALUE");
                }
                if ((this.aVAILABLESLVALUE != value)) {
                    this.aVAILABLESLVALUE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AVAILABLE-SL-PHYSICAL-VALUE", Order=3)]
        public TRCENTRYTYPE AVAILABLESLPHYSICALVALUE {
            get {
                return this.aVAILABLESLPHYSICALVALUE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("AVAILABLESLPHYSICALVALUE");
                }
                if ((this.aVAILABLESLPHYSICALVALUE != value)) {
                    this.aVAILABLESLPHYSICALVALUE = value;
                }
            }
        }
        
        public SIGNALTRCTXINSPECTGROUP clone() {            
            var varCopy = new  SIGNALTRCTXINSPECTGROUP();
            varCopy.tXVALUE = (this.tXVALUE == null) ? null : this.tXVALUE.clone();
            varCopy.tXPHYSICALVALUE = (this.tXPHYSICALVALUE == null) ? null : this.tXPHYSICALVALUE.clone();
            varCopy.aVAILABLESLVALUE = (this.aVAILABLESLVALUE == null) ? null : this.aVAILABLESLVALUE.clone();
            varCopy.aVAILABLESLPHYSICALVALUE = (this.aVAILABLESLPHYSICALVALUE == null) ? null : this.aVAILABLESLPHYSICALVALUE.clone();
            return varCopy;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SIGNALTYPE1))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SIGNAL-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    public partial class SIGNALTYPE : NAMEDELEMENTTYPE {
        
        public SIGNALTYPE() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SIGNAL-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("SIGNAL-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="SIGNALTYPE1")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public partial class SIGNALTYPE1 : SIGNALTYPE {
        
        private EXTENDEDSIGNALINFOTYPE eXTENDEDSIGNALINFO;
        
        public SIGNALTYPE1() {
        }
        
        public SIGNALTYPE1(EXTENDEDSIGNALINFOTYPE eXTENDEDSIGNALINFO) {
            this.eXTENDEDSIGNALINFO = eXTENDEDSIGNALINFO;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("EXTENDED-SIGNAL-INFO", Order=0)]
        public EXTENDEDSIGNALINFOTYPE EXTENDEDSIGNALINFO {
            get {
                return this.eXTENDEDSIGNALINFO;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("EXTENDEDSIGNALINFO");
                }
                if ((this.eXTENDEDSIGNALINFO != value)) {
                    this.eXTENDEDSIGNALINFO = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(INCLUDEDSIGNALTYPE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(INCLUDEDSIGNALTYPE1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(INCLUDEDPDUTYPE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(INCLUDEDPDUTYPE2))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SIMULATION-ELEMENT-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    public abstract partial class SIMULATIONELEMENTTYPE {
        
        public SIMULATIONELEMENTTYPE() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TRC-ENTRY-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public partial class TRCENTRYTYPE : ABSTRACTTRCENTRIESTYPE {
        
        private string tRCPATH;
        
        private TRCDATATYPETYPE tRCDATATYPE;

        private bool iSPOINTER;
        
        private bool iSREADONLY;
        
        private CODINGREF cODINGREF;
        
        private uint aRRAYLENGTH;
        
        private bool aRRAYLENGTHSpecified;
        
        private string vARIABLENAME;
        
        public TRCENTRYTYPE() {
        }
        
        public TRCENTRYTYPE(string tRCPATH, TRCDATATYPETYPE tRCDATATYPE, bool iSPOINTER, bool iSREADONLY, CODINGREF cODINGREF, uint aRRAYLENGTH, bool aRRAYLENGTHSpecified, string vARIABLENAME) {
            this.tRCPATH = tRCPATH;
            this.tRCDATATYPE = tRCDATATYPE;
            this.iSPOINTER = iSPOINTER;
            this.iSREADONLY = iSREADONLY;
            this.cODINGREF = cODINGREF;
            this.aRRAYLENGTH = aRRAYLENGTH;
            this.aRRAYLENGTHSpecified = aRRAYLENGTHSpecified;
            this.vARIABLENAME = vARIABLENAME;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TRC-PATH", Order=0)]
        public string TRCPATH {
            get {
                return this.tRCPATH;
            }
            set {
                if ((this.tRCPATH != value)) {
                    this.tRCPATH = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TRC-DATA-TYPE", Order=1)]
        public TRCDATATYPETYPE TRCDATATYPE {
            get {
                return this.tRCDATATYPE;
            }
            set {
                if ((this.tRCDATATYPE != value)) {
                    this.tRCDATATYPE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IS-POINTER", Order=2)]
        public bool ISPOINTER {
            get {
                return this.iSPOINTER;
            }
            set {
                if ((this.iSPOINTER != value)) {
                    this.iSPOINTER = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IS-READONLY", Order=3)]
        public bool ISREADONLY {
            get {
                return this.iSREADONLY;
            }
            set {
                if ((this.iSREADONLY != value)) {
                    this.iSREADONLY = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CODING-REF", Order=4)]
        public CODINGREF CODINGREF {
            get {
                return this.cODINGREF;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("CODINGREF");
                }
                if ((this.cODINGREF != value)) {
                    this.cODINGREF = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ARRAY-LENGTH", Order=5)]
        public uint ARRAYLENGTH {
            get {
                return this.aRRAYLENGTH;
            }
            set {
                if ((this.aRRAYLENGTH != value)) {
                    this.aRRAYLENGTH = value;
                    this.ARRAYLENGTHSpecified = true;
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ARRAYLENGTHSpecified {
            get {
                return this.aRRAYLENGTHSpecified;
            }
            set {
                if ((this.aRRAYLENGTHSpecified != value)) {
                    this.aRRAYLENGTHSpecified = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VARIABLE-NAME", Order=6)]
        public string VARIABLENAME {
            get {
                return this.vARIABLENAME;
            }
            set {
                if ((this.vARIABLENAME != value)) {
                    this.vARIABLENAME = value;
                }
            }
        }

        public TRCENTRYTYPE clone() {
            var varCopy = new  TRCENTRYTYPE();
            varCopy.tRCPATH = this.tRCPATH;
            varCopy.tRCDATATYPE = this.tRCDATATYPE;
            varCopy.iSPOINTER = this.iSPOINTER;
            varCopy.iSREADONLY = this.iSREADONLY;
            varCopy.cODINGREF = (this.cODINGREF == null) ? null : new  CODINGREF(this.cODINGREF.IDREF);
            varCopy.aRRAYLENGTH = this.aRRAYLENGTH;
            varCopy.aRRAYLENGTHSpecified = this.aRRAYLENGTHSpecified;
            varCopy.vARIABLENAME= this.vARIABLENAME;
            return varCopy;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VARIATION-INFO-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("VARIATION-INFO-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="VARIATIONINFOTYPE")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public partial class VARIATIONINFOTYPE : ABSTRACTVARIATIONINFOTYPE {
        
        private bool cONTAINSCOMMONELEMENTS;
        
        private string sELECTEDIOBOARD;
        
        private string sELECTEDPROCESSORBOARD;
        
        public VARIATIONINFOTYPE() {
            this.cONTAINSCOMMONELEMENTS = false;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CONTAINS-COMMON-ELEMENTS", Order=0)]
        public bool CONTAINSCOMMONELEMENTS {
            get {
                return this.cONTAINSCOMMONELEMENTS;
            }
            set {
                if ((this.cONTAINSCOMMONELEMENTS != value)) {
                    this.cONTAINSCOMMONELEMENTS = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SELECTED-IO-BOARD", Order=1)]
        public string SELECTEDIOBOARD {
            get {
                return this.sELECTEDIOBOARD;
            }
            set {
                if ((this.sELECTEDIOBOARD != value)) {
                    this.sELECTEDIOBOARD = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SELECTED-PROCESSOR-BOARD", Order=2)]
        public string SELECTEDPROCESSORBOARD {
            get {
                return this.sELECTEDPROCESSORBOARD;
            }
            set {
                if ((this.sELECTEDPROCESSORBOARD != value)) {
                    this.sELECTEDPROCESSORBOARD = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VARIATIONTYPE1))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VARIATION-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public partial class VARIATIONTYPE : NAMEDELEMENTTYPE {
        
        private ABSTRACTVARIATIONINFOTYPE vARIATIONINFO;

        private VARIATIONTYPEELEMENTS eLEMENTS;

        public VARIATIONTYPE(ABSTRACTVARIATIONINFOTYPE vARIATIONINFO, VARIATIONTYPEELEMENTS eLEMENTS) {
            this.vARIATIONINFO = vARIATIONINFO;
            this.eLEMENTS = eLEMENTS;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VARIATION-INFO", Order=0)]
        public ABSTRACTVARIATIONINFOTYPE VARIATIONINFO {
            get {
                return this.vARIATIONINFO;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VARIATIONINFO");
                }
                if ((this.vARIATIONINFO != value)) {
                    this.vARIATIONINFO = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ELEMENTS", Order=1)]
        public VARIATIONTYPEELEMENTS ELEMENTS {
            get {
                return this.eLEMENTS;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ELEMENTS");
                }
                if ((this.eLEMENTS != value)) {
                    this.eLEMENTS = value;
                }
            }
        }

        public VARIATIONTYPE() {
            this.vARIATIONINFO=new VARIATIONINFOTYPE();
            this.eLEMENTS=new VARIATIONTYPEELEMENTS();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VARIATION-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("VARIATION-TYPE", 
        Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", 
        IsNullable=true, 
        ElementName="VARIATIONTYPE1")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public partial class VARIATIONTYPE1 : VARIATIONTYPE {
        
        private System.Collections.Generic.List<ADDITIONALCONTROLLERINFORMATIONTYPE> aDDITIONALCONTROLLERINFORMATIONS;
        
        private string bUSACCESSALIAS;
        
        public VARIATIONTYPE1() {
        }
        
        public VARIATIONTYPE1(
                    System.Collections.Generic.List<ADDITIONALCONTROLLERINFORMATIONTYPE> aDDITIONALCONTROLLERINFORMATIONS, 
                    string bUSACCESSALIAS) {
            this.aDDITIONALCONTROLLERINFORMATIONS = aDDITIONALCONTROLLERINFORMATIONS;
            this.bUSACCESSALIAS = bUSACCESSALIAS;
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("ADDITIONAL-CONTROLLER-INFORMATIONS", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ADDITIONAL-CONTROLLER-INFORMATION", IsNullable=false)]
        public System.Collections.Generic.List<ADDITIONALCONTROLLERINFORMATIONTYPE> ADDITIONALCONTROLLERINFORMATIONS {
            get {
                return this.aDDITIONALCONTROLLERINFORMATIONS;
            }
            set {
                if ((this.aDDITIONALCONTROLLERINFORMATIONS != value)) {
                    this.aDDITIONALCONTROLLERINFORMATIONS = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BUS-ACCESS-ALIAS", Order=1)]
        public string BUSACCESSALIAS {
            get {
                return this.bUSACCESSALIAS;
            }
            set {
                if ((this.bUSACCESSALIAS != value)) {
                    this.bUSACCESSALIAS = value;
                }
            }
        }
    }
}
