namespace torneTec.BusNavigator.BusConfigurationDocument {
    using System.Linq;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-GTS-SENT-VALUES-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-GTS-SENT-VALUES-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="PDUTRCGTSSENTVALUESGROUPTX")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUTRCGTSSENTVALUESGROUPTX : ABSTRACTTRCENTRYGROUPTYPE {
        
        private TRCENTRYTYPE cRCField;
        
        private TRCENTRYTYPE e2ESEQUENCECOUNTERField;
        
        private TRCENTRYTYPE tIMEGATEWAYSYNCHRONIZATIONVALUEField;
        
        private TRCENTRYTYPE uSERBYTE0Field;
        
        private TRCENTRYTYPE uSERBYTE1Field;
        
        private TRCENTRYTYPE tOTALTIMEField;
        
        private TRCENTRYTYPE tIMEDOMAINIDField;
        
        private TRCENTRYTYPE fLEXRAYCYCLECOUNTERField;
        
        private TRCENTRYTYPE sYNCTIMENANOSECONDSField;
        
        private TRCENTRYTYPE sYNCTIMESECONDSField;
        
        public PDUTRCGTSSENTVALUESGROUPTX() {
        }
        
        public PDUTRCGTSSENTVALUESGROUPTX(TRCENTRYTYPE cRC, TRCENTRYTYPE e2ESEQUENCECOUNTER, TRCENTRYTYPE tIMEGATEWAYSYNCHRONIZATIONVALUE, TRCENTRYTYPE uSERBYTE0, TRCENTRYTYPE uSERBYTE1, TRCENTRYTYPE tOTALTIME, TRCENTRYTYPE tIMEDOMAINID, TRCENTRYTYPE fLEXRAYCYCLECOUNTER, TRCENTRYTYPE sYNCTIMENANOSECONDS, TRCENTRYTYPE sYNCTIMESECONDS) {
            this.cRCField = cRC;
            this.e2ESEQUENCECOUNTERField = e2ESEQUENCECOUNTER;
            this.tIMEGATEWAYSYNCHRONIZATIONVALUEField = tIMEGATEWAYSYNCHRONIZATIONVALUE;
            this.uSERBYTE0Field = uSERBYTE0;
            this.uSERBYTE1Field = uSERBYTE1;
            this.tOTALTIMEField = tOTALTIME;
            this.tIMEDOMAINIDField = tIMEDOMAINID;
            this.fLEXRAYCYCLECOUNTERField = fLEXRAYCYCLECOUNTER;
            this.sYNCTIMENANOSECONDSField = sYNCTIMENANOSECONDS;
            this.sYNCTIMESECONDSField = sYNCTIMESECONDS;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="CRC")]
        public TRCENTRYTYPE CRC {
            get {
                return this.cRCField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("CRC");
                }
                if ((this.cRCField != value)) {
                    this.cRCField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("E2E-SEQUENCE-COUNTER", Order=1)]
        public TRCENTRYTYPE E2ESEQUENCECOUNTER {
            get {
                return this.e2ESEQUENCECOUNTERField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("E2ESEQUENCECOUNTER");
                }
                if ((this.e2ESEQUENCECOUNTERField != value)) {
                    this.e2ESEQUENCECOUNTERField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TIME-GATEWAY-SYNCHRONIZATION-VALUE", Order=2)]
        public TRCENTRYTYPE TIMEGATEWAYSYNCHRONIZATIONVALUE {
            get {
                return this.tIMEGATEWAYSYNCHRONIZATIONVALUEField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("TIMEGATEWAYSYNCHRONIZATIONVALUE");
                }
                if ((this.tIMEGATEWAYSYNCHRONIZATIONVALUEField != value)) {
                    this.tIMEGATEWAYSYNCHRONIZATIONVALUEField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("USER-BYTE-0", Order=3)]
        public TRCENTRYTYPE USERBYTE0 {
            get {
                return this.uSERBYTE0Field;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("USERBYTE0");
                }
                if ((this.uSERBYTE0Field != value)) {
                    this.uSERBYTE0Field = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("USER-BYTE-1", Order=4)]
        public TRCENTRYTYPE USERBYTE1 {
            get {
                return this.uSERBYTE1Field;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("USERBYTE1");
                }
                if ((this.uSERBYTE1Field != value)) {
                    this.uSERBYTE1Field = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TOTAL-TIME", Order=5)]
        public TRCENTRYTYPE TOTALTIME {
            get {
                return this.tOTALTIMEField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("TOTALTIME");
                }
                if ((this.tOTALTIMEField != value)) {
                    this.tOTALTIMEField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TIME-DOMAIN-ID", Order=6)]
        public TRCENTRYTYPE TIMEDOMAINID {
            get {
                return this.tIMEDOMAINIDField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("TIMEDOMAINID");
                }
                if ((this.tIMEDOMAINIDField != value)) {
                    this.tIMEDOMAINIDField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FLEXRAY-CYCLE-COUNTER", Order=7)]
        public TRCENTRYTYPE FLEXRAYCYCLECOUNTER {
            get {
                return this.fLEXRAYCYCLECOUNTERField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("FLEXRAYCYCLECOUNTER");
                }
                if ((this.fLEXRAYCYCLECOUNTERField != value)) {
                    this.fLEXRAYCYCLECOUNTERField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SYNC-TIME-NANOSECONDS", Order=8)]
        public TRCENTRYTYPE SYNCTIMENANOSECONDS {
            get {
                return this.sYNCTIMENANOSECONDSField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("SYNCTIMENANOSECONDS");
                }
                if ((this.sYNCTIMENANOSECONDSField != value)) {
                    this.sYNCTIMENANOSECONDSField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SYNC-TIME-SECONDS", Order=9)]
        public TRCENTRYTYPE SYNCTIMESECONDS {
            get {
                return this.sYNCTIMESECONDSField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("SYNCTIMESECONDS");
                }
                if ((this.sYNCTIMESECONDSField != value)) {
                    this.sYNCTIMESECONDSField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-GTS-TIME-GATEWAY-SYNC-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-GTS-TIME-GATEWAY-SYNC-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="PDUTRCGTSTIMEGATEWAYSYNCGROUPTX")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUTRCGTSTIMEGATEWAYSYNCGROUPTX : ABSTRACTTRCENTRYGROUPTYPE {
        
        private TRCENTRYTYPE vALUEField;
        
        private TRCENTRYTYPE dYNAMICVALUEField;
        
        private TRCENTRYTYPE cOUNTDOWNVALUEField;
        
        private TRCENTRYTYPE sOURCESWITCHField;
        
        public PDUTRCGTSTIMEGATEWAYSYNCGROUPTX() {
        }
        
        public PDUTRCGTSTIMEGATEWAYSYNCGROUPTX(TRCENTRYTYPE vALUE, TRCENTRYTYPE dYNAMICVALUE, TRCENTRYTYPE cOUNTDOWNVALUE, TRCENTRYTYPE sOURCESWITCH) {
            this.vALUEField = vALUE;
            this.dYNAMICVALUEField = dYNAMICVALUE;
            this.cOUNTDOWNVALUEField = cOUNTDOWNVALUE;
            this.sOURCESWITCHField = sOURCESWITCH;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="VALUE")]
        public TRCENTRYTYPE VALUE {
            get {
                return this.vALUEField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VALUE");
                }
                if ((this.vALUEField != value)) {
                    this.vALUEField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DYNAMIC-VALUE", Order=1)]
        public TRCENTRYTYPE DYNAMICVALUE {
            get {
                return this.dYNAMICVALUEField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DYNAMICVALUE");
                }
                if ((this.dYNAMICVALUEField != value)) {
                    this.dYNAMICVALUEField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("COUNTDOWN-VALUE", Order=2)]
        public TRCENTRYTYPE COUNTDOWNVALUE {
            get {
                return this.cOUNTDOWNVALUEField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("COUNTDOWNVALUE");
                }
                if ((this.cOUNTDOWNVALUEField != value)) {
                    this.cOUNTDOWNVALUEField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SOURCE-SWITCH", Order=3)]
        public TRCENTRYTYPE SOURCESWITCH {
            get {
                return this.sOURCESWITCHField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("SOURCESWITCH");
                }
                if ((this.sOURCESWITCHField != value)) {
                    this.sOURCESWITCHField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-GTS-TOTAL-TIME-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-GTS-TOTAL-TIME-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="PDUTRCGTSTOTALTIMEGROUPTX")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUTRCGTSTOTALTIMEGROUPTX : ABSTRACTTRCENTRYGROUPTYPE {
        
        private TRCENTRYTYPE vALUEField;
        
        private TRCENTRYTYPE dYNAMICVALUEField;
        
        private TRCENTRYTYPE cOUNTDOWNVALUEField;
        
        private TRCENTRYTYPE sOURCESWITCHField;
        
        public PDUTRCGTSTOTALTIMEGROUPTX() {
        }
        
        public PDUTRCGTSTOTALTIMEGROUPTX(TRCENTRYTYPE vALUE, TRCENTRYTYPE dYNAMICVALUE, TRCENTRYTYPE cOUNTDOWNVALUE, TRCENTRYTYPE sOURCESWITCH) {
            this.vALUEField = vALUE;
            this.dYNAMICVALUEField = dYNAMICVALUE;
            this.cOUNTDOWNVALUEField = cOUNTDOWNVALUE;
            this.sOURCESWITCHField = sOURCESWITCH;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="VALUE")]
        public TRCENTRYTYPE VALUE {
            get {
                return this.vALUEField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VALUE");
                }
                if ((this.vALUEField != value)) {
                    this.vALUEField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DYNAMIC-VALUE", Order=1)]
        public TRCENTRYTYPE DYNAMICVALUE {
            get {
                return this.dYNAMICVALUEField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DYNAMICVALUE");
                }
                if ((this.dYNAMICVALUEField != value)) {
                    this.dYNAMICVALUEField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("COUNTDOWN-VALUE", Order=2)]
        public TRCENTRYTYPE COUNTDOWNVALUE {
            get {
                return this.cOUNTDOWNVALUEField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("COUNTDOWNVALUE");
                }
                if ((this.cOUNTDOWNVALUEField != value)) {
                    this.cOUNTDOWNVALUEField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SOURCE-SWITCH", Order=3)]
        public TRCENTRYTYPE SOURCESWITCH {
            get {
                return this.sOURCESWITCHField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("SOURCESWITCH");
                }
                if ((this.sOURCESWITCHField != value)) {
                    this.sOURCESWITCHField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-GTS-USER-BYTE-0-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-GTS-USER-BYTE-0-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="PDUTRCGTSUSERBYTE0GROUPTX")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUTRCGTSUSERBYTE0GROUPTX : ABSTRACTTRCENTRYGROUPTYPE {
        
        private TRCENTRYTYPE vALUEField;
        
        private TRCENTRYTYPE dYNAMICVALUEField;
        
        private TRCENTRYTYPE cOUNTDOWNVALUEField;
        
        private TRCENTRYTYPE sOURCESWITCHField;
        
        public PDUTRCGTSUSERBYTE0GROUPTX() {
        }
        
        public PDUTRCGTSUSERBYTE0GROUPTX(TRCENTRYTYPE vALUE, TRCENTRYTYPE dYNAMICVALUE, TRCENTRYTYPE cOUNTDOWNVALUE, TRCENTRYTYPE sOURCESWITCH) {
            this.vALUEField = vALUE;
            this.dYNAMICVALUEField = dYNAMICVALUE;
            this.cOUNTDOWNVALUEField = cOUNTDOWNVALUE;
            this.sOURCESWITCHField = sOURCESWITCH;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="VALUE")]
        public TRCENTRYTYPE VALUE {
            get {
                return this.vALUEField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VALUE");
                }
                if ((this.vALUEField != value)) {
                    this.vALUEField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DYNAMIC-VALUE", Order=1)]
        public TRCENTRYTYPE DYNAMICVALUE {
            get {
                return this.dYNAMICVALUEField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DYNAMICVALUE");
                }
                if ((this.dYNAMICVALUEField != value)) {
                    this.dYNAMICVALUEField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("COUNTDOWN-VALUE", Order=2)]
        public TRCENTRYTYPE COUNTDOWNVALUE {
            get {
                return this.cOUNTDOWNVALUEField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("COUNTDOWNVALUE");
                }
                if ((this.cOUNTDOWNVALUEField != value)) {
                    this.cOUNTDOWNVALUEField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SOURCE-SWITCH", Order=3)]
        public TRCENTRYTYPE SOURCESWITCH {
            get {
                return this.sOURCESWITCHField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("SOURCESWITCH");
                }
                if ((this.sOURCESWITCHField != value)) {
                    this.sOURCESWITCHField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-GTS-USER-BYTE-1-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-GTS-USER-BYTE-1-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="PDUTRCGTSUSERBYTE1GROUPTX")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUTRCGTSUSERBYTE1GROUPTX : ABSTRACTTRCENTRYGROUPTYPE {
        
        private TRCENTRYTYPE vALUEField;
        
        private TRCENTRYTYPE dYNAMICVALUEField;
        
        private TRCENTRYTYPE cOUNTDOWNVALUEField;
        
        private TRCENTRYTYPE sOURCESWITCHField;
        
        public PDUTRCGTSUSERBYTE1GROUPTX() {
        }
        
        public PDUTRCGTSUSERBYTE1GROUPTX(TRCENTRYTYPE vALUE, TRCENTRYTYPE dYNAMICVALUE, TRCENTRYTYPE cOUNTDOWNVALUE, TRCENTRYTYPE sOURCESWITCH) {
            this.vALUEField = vALUE;
            this.dYNAMICVALUEField = dYNAMICVALUE;
            this.cOUNTDOWNVALUEField = cOUNTDOWNVALUE;
            this.sOURCESWITCHField = sOURCESWITCH;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="VALUE")]
        public TRCENTRYTYPE VALUE {
            get {
                return this.vALUEField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VALUE");
                }
                if ((this.vALUEField != value)) {
                    this.vALUEField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DYNAMIC-VALUE", Order=1)]
        public TRCENTRYTYPE DYNAMICVALUE {
            get {
                return this.dYNAMICVALUEField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DYNAMICVALUE");
                }
                if ((this.dYNAMICVALUEField != value)) {
                    this.dYNAMICVALUEField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("COUNTDOWN-VALUE", Order=2)]
        public TRCENTRYTYPE COUNTDOWNVALUE {
            get {
                return this.cOUNTDOWNVALUEField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("COUNTDOWNVALUE");
                }
                if ((this.cOUNTDOWNVALUEField != value)) {
                    this.cOUNTDOWNVALUEField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SOURCE-SWITCH", Order=3)]
        public TRCENTRYTYPE SOURCESWITCH {
            get {
                return this.sOURCESWITCHField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("SOURCESWITCH");
                }
                if ((this.sOURCESWITCHField != value)) {
                    this.sOURCESWITCHField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-MINIMUM-DELAY-TIME-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-MINIMUM-DELAY-TIME-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="PDUTRCMINIMUMDELAYTIMEGROUPTX")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUTRCMINIMUMDELAYTIMEGROUPTX : ABSTRACTTRCENTRYGROUPTYPE {
        
        private TRCENTRYTYPE tIMEField;
        
        private TRCENTRYTYPE eNABLEField;
        
        private TRCENTRYTYPE sTATEField;
        
        private TRCENTRYTYPE sOURCESWITCHField;
        
        public PDUTRCMINIMUMDELAYTIMEGROUPTX() {
        }
        
        public PDUTRCMINIMUMDELAYTIMEGROUPTX(TRCENTRYTYPE tIME, TRCENTRYTYPE eNABLE, TRCENTRYTYPE sTATE, TRCENTRYTYPE sOURCESWITCH) {
            this.tIMEField = tIME;
            this.eNABLEField = eNABLE;
            this.sTATEField = sTATE;
            this.sOURCESWITCHField = sOURCESWITCH;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="TIME")]
        public TRCENTRYTYPE TIME {
            get {
                return this.tIMEField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("TIME");
                }
                if ((this.tIMEField != value)) {
                    this.tIMEField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, ElementName="ENABLE")]
        public TRCENTRYTYPE ENABLE {
            get {
                return this.eNABLEField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ENABLE");
                }
                if ((this.eNABLEField != value)) {
                    this.eNABLEField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, ElementName="STATE")]
        public TRCENTRYTYPE STATE {
            get {
                return this.sTATEField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("STATE");
                }
                if ((this.sTATEField != value)) {
                    this.sTATEField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SOURCE-SWITCH", Order=3)]
        public TRCENTRYTYPE SOURCESWITCH {
            get {
                return this.sOURCESWITCHField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("SOURCESWITCH");
                }
                if ((this.sOURCESWITCHField != value)) {
                    this.sOURCESWITCHField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-RAW-DATA-GROUP-RX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-RAW-DATA-GROUP-RX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="PDUTRCRAWDATAGROUPRX")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUTRCRAWDATAGROUPRX : ABSTRACTTRCENTRYGROUPTYPE {
        
        private TRCENTRYTYPE rXBYTESField;
        
        private TRCENTRYTYPE pAYLOADLENGTHVALUEField;
        
        public PDUTRCRAWDATAGROUPRX() {
        }
        
        public PDUTRCRAWDATAGROUPRX(TRCENTRYTYPE rXBYTES, TRCENTRYTYPE pAYLOADLENGTHVALUE) {
            this.rXBYTESField = rXBYTES;
            this.pAYLOADLENGTHVALUEField = pAYLOADLENGTHVALUE;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RX-BYTES", Order=0)]
        public TRCENTRYTYPE RXBYTES {
            get {
                return this.rXBYTESField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("RXBYTES");
                }
                if ((this.rXBYTESField != value)) {
                    this.rXBYTESField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PAYLOAD-LENGTH-VALUE", Order=1)]
        public TRCENTRYTYPE PAYLOADLENGTHVALUE {
            get {
                return this.pAYLOADLENGTHVALUEField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("PAYLOADLENGTHVALUE");
                }
                if ((this.pAYLOADLENGTHVALUEField != value)) {
                    this.pAYLOADLENGTHVALUEField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-RAW-DATA-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-RAW-DATA-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="PDUTRCRAWDATAGROUPTX")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUTRCRAWDATAGROUPTX : ABSTRACTTRCENTRYGROUPTYPE {
        
        private TRCENTRYTYPE tXBYTESField;
        
        private TRCENTRYTYPE rAWDATAENABLEField;
        
        private TRCENTRYTYPE sOURCESWITCHField;
        
        public PDUTRCRAWDATAGROUPTX() {
        }
        
        public PDUTRCRAWDATAGROUPTX(TRCENTRYTYPE tXBYTES, TRCENTRYTYPE rAWDATAENABLE, TRCENTRYTYPE sOURCESWITCH) {
            this.tXBYTESField = tXBYTES;
            this.rAWDATAENABLEField = rAWDATAENABLE;
            this.sOURCESWITCHField = sOURCESWITCH;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TX-BYTES", Order=0)]
        public TRCENTRYTYPE TXBYTES {
            get {
                return this.tXBYTESField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("TXBYTES");
                }
                if ((this.tXBYTESField != value)) {
                    this.tXBYTESField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RAW-DATA-ENABLE", Order=1)]
        public TRCENTRYTYPE RAWDATAENABLE {
            get {
                return this.rAWDATAENABLEField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("RAWDATAENABLE");
                }
                if ((this.rAWDATAENABLEField != value)) {
                    this.rAWDATAENABLEField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SOURCE-SWITCH", Order=2)]
        public TRCENTRYTYPE SOURCESWITCH {
            get {
                return this.sOURCESWITCHField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("SOURCESWITCH");
                }
                if ((this.sOURCESWITCHField != value)) {
                    this.sOURCESWITCHField = value;
                }
            }
        }
        
        public torneTec.BusNavigator.BusConfigurationDocument.CODINGTYPE GetCodingSource(torneTec.BusNavigator.BusConfigurationDocument.FLEXRAYSystem System) {
            return (System.EXP_SW_CFG_ROOT.BUSSYSTEMS[0].PROCESSINGINFORMATION.CODINGS.Where(d => d.ID == this.tXBYTESField.CODINGREF.IDREF).First());
        }
    }
}
