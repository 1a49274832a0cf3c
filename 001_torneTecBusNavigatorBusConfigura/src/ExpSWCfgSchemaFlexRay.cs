namespace torneTec.BusNavigator.BusConfigurationDocument {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("ADDITIONAL-CONTROLLER-INFORMATION-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("ADDITIONAL-CONTROLLER-INFORMATION-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="ADDITIONALCONTROLLERINFORMATIONTYPE")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ADDITIONALCONTROLLERINFORMATIONTYPE : ABSTRACTADDITIONALINFORMATIONTYPE {
        
        private System.Collections.Generic.List<string> mEMBERSHIPS;
        
        private bool hASSYNCPDU;
        
        private bool hASSTARTUPSYNCPDU;
        
        private ADDITIONALCONTROLLERINFORMATIONTYPECONTROLLERREF cONTROLLERREF;

        public ADDITIONALCONTROLLERINFORMATIONTYPE() {
        }
        
        public ADDITIONALCONTROLLERINFORMATIONTYPE(System.Collections.Generic.List<string> mEMBERSHIPS, bool hASSYNCPDU, bool hASSTARTUPSYNCPDU, ADDITIONALCONTROLLERINFORMATIONTYPECONTROLLERREF cONTROLLERREF) {
            this.mEMBERSHIPS = mEMBERSHIPS;
            this.hASSYNCPDU = hASSYNCPDU;
            this.hASSTARTUPSYNCPDU = hASSTARTUPSYNCPDU;
            this.cONTROLLERREF = cONTROLLERREF;
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0, ElementName="MEMBERSHIPS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("MEMBERSHIP", DataType="integer", IsNullable=false)]
        public System.Collections.Generic.List<string> MEMBERSHIPS {
            get {
                return this.mEMBERSHIPS;
            }
            set {
                if ((object.ReferenceEquals(this.mEMBERSHIPS, value) != true)) {
                    this.mEMBERSHIPS = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HAS-SYNC-PDU", Order=1)]
        public bool HASSYNCPDU {
            get {
                return this.hASSYNCPDU;
            }
            set {
                if ((this.hASSYNCPDU.Equals(value) != true)) {
                    this.hASSYNCPDU = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HAS-STARTUP-SYNC-PDU", Order=2)]
        public bool HASSTARTUPSYNCPDU {
            get {
                return this.hASSTARTUPSYNCPDU;
            }
            set {
                if ((this.hASSTARTUPSYNCPDU.Equals(value) != true)) {
                    this.hASSTARTUPSYNCPDU = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CONTROLLER-REF", Order=3)]
        public ADDITIONALCONTROLLERINFORMATIONTYPECONTROLLERREF CONTROLLERREF {
            get {
                return this.cONTROLLERREF;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("CONTROLLERREF");
                }
                if ((object.ReferenceEquals(this.cONTROLLERREF, value) != true)) {
                    this.cONTROLLERREF = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", TypeName="ADDITIONALCONTROLLERINFORMATIONTYPECONTROLLERREF")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ADDITIONALCONTROLLERINFORMATIONTYPECONTROLLERREF {
        
        private string iDREF;

        public ADDITIONALCONTROLLERINFORMATIONTYPECONTROLLERREF() {
        }
        
        public ADDITIONALCONTROLLERINFORMATIONTYPECONTROLLERREF(string iDREF) {
            this.iDREF = iDREF;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ID-REF", DataType="IDREF")]
        public string IDREF {
            get {
                return this.iDREF;
            }
            set {
                if ((this.iDREF != value)) {
                    this.iDREF = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("ADDITIONAL-ECU-INFORMATION-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("ADDITIONAL-ECU-INFORMATION-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="ADDITIONALECUINFORMATIONTYPE")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ADDITIONALECUINFORMATIONTYPE : ABSTRACTADDITIONALINFORMATIONTYPE {
        
        private bool iSXCPMASTER;

        public ADDITIONALECUINFORMATIONTYPE() {
        }
        
        public ADDITIONALECUINFORMATIONTYPE(bool iSXCPMASTER) {
            this.iSXCPMASTER = iSXCPMASTER;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IS-XCP-MASTER", Order=0)]
        public bool ISXCPMASTER {
            get {
                return this.iSXCPMASTER;
            }
            set {
                if ((this.iSXCPMASTER.Equals(value) != true)) {
                    this.iSXCPMASTER = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("ADDITIONAL-PDU-INFORMATION-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("ADDITIONAL-PDU-INFORMATION-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="ADDITIONALPDUINFORMATIONTYPE")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ADDITIONALPDUINFORMATIONTYPE : ABSTRACTADDITIONALINFORMATIONTYPE {
        
        private bool iSSYNCPDU;
        
        private bool iSSTARTUPSYNCPDU;
        
        private ADDITIONALPDUINFORMATIONTYPETIMINGTYPE tIMINGTYPE;
        
        private ADDITIONALPDUINFORMATIONTYPEABSOLUTELYSCHEDULEDTIMINGREF aBSOLUTELYSCHEDULEDTIMINGREF;

        public ADDITIONALPDUINFORMATIONTYPE() {
        }
        
        public ADDITIONALPDUINFORMATIONTYPE(bool iSSYNCPDU, bool iSSTARTUPSYNCPDU, ADDITIONALPDUINFORMATIONTYPETIMINGTYPE tIMINGTYPE, ADDITIONALPDUINFORMATIONTYPEABSOLUTELYSCHEDULEDTIMINGREF aBSOLUTELYSCHEDULEDTIMINGREF) {
            this.iSSYNCPDU = iSSYNCPDU;
            this.iSSTARTUPSYNCPDU = iSSTARTUPSYNCPDU;
            this.tIMINGTYPE = tIMINGTYPE;
            this.aBSOLUTELYSCHEDULEDTIMINGREF = aBSOLUTELYSCHEDULEDTIMINGREF;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IS-SYNC-PDU", Order=0)]
        public bool ISSYNCPDU {
            get {
                return this.iSSYNCPDU;
            }
            set {
                if ((this.iSSYNCPDU.Equals(value) != true)) {
                    this.iSSYNCPDU = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IS-START-UP-SYNC-PDU", Order=1)]
        public bool ISSTARTUPSYNCPDU {
            get {
                return this.iSSTARTUPSYNCPDU;
            }
            set {
                if ((this.iSSTARTUPSYNCPDU.Equals(value) != true)) {
                    this.iSSTARTUPSYNCPDU = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TIMING-TYPE", Order=2)]
        public ADDITIONALPDUINFORMATIONTYPETIMINGTYPE TIMINGTYPE {
            get {
                return this.tIMINGTYPE;
            }
            set {
                if ((this.tIMINGTYPE.Equals(value) != true)) {
                    this.tIMINGTYPE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ABSOLUTELY-SCHEDULED-TIMING-REF", Order=3)]
        public ADDITIONALPDUINFORMATIONTYPEABSOLUTELYSCHEDULEDTIMINGREF ABSOLUTELYSCHEDULEDTIMINGREF {
            get {
                return this.aBSOLUTELYSCHEDULEDTIMINGREF;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ABSOLUTELYSCHEDULEDTIMINGREF");
                }
                if ((object.ReferenceEquals(this.aBSOLUTELYSCHEDULEDTIMINGREF, value) != true)) {
                    this.aBSOLUTELYSCHEDULEDTIMINGREF = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", TypeName="ADDITIONALPDUINFORMATIONTYPEABSOLUTELYSCHEDULEDTIMINGREF")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ADDITIONALPDUINFORMATIONTYPEABSOLUTELYSCHEDULEDTIMINGREF {
        
        private string iDREF;

        public ADDITIONALPDUINFORMATIONTYPEABSOLUTELYSCHEDULEDTIMINGREF() {
        }
        
        public ADDITIONALPDUINFORMATIONTYPEABSOLUTELYSCHEDULEDTIMINGREF(string iDREF) {
            this.iDREF = iDREF;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ID-REF", DataType="IDREF")]
        public string IDREF {
            get {
                return this.iDREF;
            }
            set {
                if ((this.iDREF != value)) {
                    this.iDREF = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("ADDITIONAL-SIGNAL-INFORMATION-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("ADDITIONAL-SIGNAL-INFORMATION-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="ADDITIONALSIGNALINFORMATIONTYPE")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ADDITIONALSIGNALINFORMATIONTYPE : ABSTRACTADDITIONALINFORMATIONTYPE {
        
        private string aLIVECOUNTERSTARTVALUE;
        
        private string aLIVECOUNTERSTOPVALUE;
        
        private string aLIVECOUNTERINCREMENT;

        public ADDITIONALSIGNALINFORMATIONTYPE() {
        }
        
        public ADDITIONALSIGNALINFORMATIONTYPE(string aLIVECOUNTERSTARTVALUE, string aLIVECOUNTERSTOPVALUE, string aLIVECOUNTERINCREMENT) {
            this.aLIVECOUNTERSTARTVALUE = aLIVECOUNTERSTARTVALUE;
            this.aLIVECOUNTERSTOPVALUE = aLIVECOUNTERSTOPVALUE;
            this.aLIVECOUNTERINCREMENT = aLIVECOUNTERINCREMENT;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ALIVE-COUNTER-START-VALUE", DataType="integer", Order=0)]
        public string ALIVECOUNTERSTARTVALUE {
            get {
                return this.aLIVECOUNTERSTARTVALUE;
            }
            set {
                if ((this.aLIVECOUNTERSTARTVALUE != value)) {
                    this.aLIVECOUNTERSTARTVALUE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ALIVE-COUNTER-STOP-VALUE", DataType="integer", Order=1)]
        public string ALIVECOUNTERSTOPVALUE {
            get {
                return this.aLIVECOUNTERSTOPVALUE;
            }
            set {
                if ((this.aLIVECOUNTERSTOPVALUE != value)) {
                    this.aLIVECOUNTERSTOPVALUE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ALIVE-COUNTER-INCREMENT", DataType="integer", Order=2)]
        public string ALIVECOUNTERINCREMENT {
            get {
                return this.aLIVECOUNTERINCREMENT;
            }
            set {
                if ((this.aLIVECOUNTERINCREMENT != value)) {
                    this.aLIVECOUNTERINCREMENT = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile", TypeName="BUSSYSTEMTYPEPROCESSINGINFORMATION")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class BUSSYSTEMTYPEPROCESSINGINFORMATION {
        
        private System.Collections.Generic.List<CODINGTYPE> cODINGS;

        public BUSSYSTEMTYPEPROCESSINGINFORMATION() {
        }
        
        public BUSSYSTEMTYPEPROCESSINGINFORMATION(System.Collections.Generic.List<CODINGTYPE> cODINGS) {
            this.cODINGS = cODINGS;
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0, ElementName="CODINGS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("CODING", IsNullable=false)]
        public System.Collections.Generic.List<CODINGTYPE> CODINGS {
            get {
                return this.cODINGS;
            }
            set {
                if ((object.ReferenceEquals(this.cODINGS, value) != true)) {
                    this.cODINGS = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile", TypeName="CHANNELREF")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class CHANNELREF {
        
        private string iDREF;

        public CHANNELREF() {
        }
        
        public CHANNELREF(string iDREF) {
            this.iDREF = iDREF;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ID-REF", DataType="IDREF")]
        public string IDREF {
            get {
                return this.iDREF;
            }
            set {
                if ((this.iDREF != value)) {
                    this.iDREF = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CHANNELTYPE1))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("CHANNEL-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    public class CHANNELTYPE : NAMEDELEMENTTYPE {

        public CHANNELTYPE() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("CHANNEL-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("CHANNEL-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="CHANNELTYPE1")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class CHANNELTYPE1 : CHANNELTYPE {
        
        private CHANNELTYPEFLEXRAYCHANNELNAME fLEXRAYCHANNELNAME;
        
        private System.Collections.Generic.List<ABSOLUTELYSCHEDULEDTIMINGTYPE> aBSOLUTELYSCHEDULEDTIMINGS;

        public CHANNELTYPE1() {
        }
        
        public CHANNELTYPE1(CHANNELTYPEFLEXRAYCHANNELNAME fLEXRAYCHANNELNAME, System.Collections.Generic.List<ABSOLUTELYSCHEDULEDTIMINGTYPE> aBSOLUTELYSCHEDULEDTIMINGS) {
            this.fLEXRAYCHANNELNAME = fLEXRAYCHANNELNAME;
            this.aBSOLUTELYSCHEDULEDTIMINGS = aBSOLUTELYSCHEDULEDTIMINGS;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FLEXRAY-CHANNEL-NAME", Order=0)]
        public CHANNELTYPEFLEXRAYCHANNELNAME FLEXRAYCHANNELNAME {
            get {
                return this.fLEXRAYCHANNELNAME;
            }
            set {
                if ((this.fLEXRAYCHANNELNAME.Equals(value) != true)) {
                    this.fLEXRAYCHANNELNAME = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("ABSOLUTELY-SCHEDULED-TIMINGS", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ABSOLUTELY-SCHEDULED-TIMING", IsNullable=false)]
        public System.Collections.Generic.List<ABSOLUTELYSCHEDULEDTIMINGTYPE> ABSOLUTELYSCHEDULEDTIMINGS {
            get {
                return this.aBSOLUTELYSCHEDULEDTIMINGS;
            }
            set {
                if ((object.ReferenceEquals(this.aBSOLUTELYSCHEDULEDTIMINGS, value) != true)) {
                    this.aBSOLUTELYSCHEDULEDTIMINGS = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("CODED-PHYSICAL-PAIR-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("CODED-PHYSICAL-PAIR-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="CODEDPHYSICALPAIRTYPE")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class CODEDPHYSICALPAIRTYPE {
        
        private string cODED;
        
        private string pHYSICAL;

        public CODEDPHYSICALPAIRTYPE() {
        }
        
        public CODEDPHYSICALPAIRTYPE(string cODED, string pHYSICAL) {
            this.cODED = cODED;
            this.pHYSICAL = pHYSICAL;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="CODED")]
        public string CODED {
            get {
                return this.cODED;
            }
            set {
                if ((this.cODED != value)) {
                    this.cODED = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, ElementName="PHYSICAL")]
        public string PHYSICAL {
            get {
                return this.pHYSICAL;
            }
            set {
                if ((this.pHYSICAL != value)) {
                    this.pHYSICAL = value;
                }
            }
        }
    }
}
