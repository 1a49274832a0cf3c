namespace torneTec.BusNavigator.BusConfigurationDocument {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-GLOBAL-TIME-SYNC-GROUP-RX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-GLOBAL-TIME-SYNC-GROUP-RX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="PDUTRCGLOBALTIMESYNCGROUPRX")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUTRCGLOBALTIMESYNCGROUPRX : ABSTRACTTRCENTRYGROUPTYPE {
        
        private TRCENTRYTYPE cRC;
        
        private TRCENTRYTYPE e2EPROTECTIONSTATUS;
        
        private TRCENTRYTYPE tIMEDOMAINID;
        
        private TRCENTRYTYPE e2ESEQUENCECOUNTER;
        
        private TRCENTRYTYPE fLEXRAYCYCLECOUNTER;
        
        private TRCENTRYTYPE tIMEGATEWAYSYNCHRONIZATIONSTATUS;
        
        private TRCENTRYTYPE uSERBYTE0;
        
        private TRCENTRYTYPE uSERBYTE1;
        
        private TRCENTRYTYPE sYNCHRONIZATIONTIMESECONDS;
        
        private TRCENTRYTYPE sYNCHRONIZATIONTIMENANOSECONDS;
        
        private TRCENTRYTYPE tOTALTIME;
        
        private TRCENTRYTYPE tIMEBASESTATUS;
        
        private TRCENTRYTYPE sTATUS;
        
        public PDUTRCGLOBALTIMESYNCGROUPRX() {
        }
        
        public PDUTRCGLOBALTIMESYNCGROUPRX(
                    TRCENTRYTYPE cRC, 
                    TRCENTRYTYPE e2EPROTECTIONSTATUS, 
                    TRCENTRYTYPE tIMEDOMAINID, 
                    TRCENTRYTYPE e2ESEQUENCECOUNTER, 
                    TRCENTRYTYPE fLEXRAYCYCLECOUNTER, 
                    TRCENTRYTYPE tIMEGATEWAYSYNCHRONIZATIONSTATUS, 
                    TRCENTRYTYPE uSERBYTE0, 
                    TRCENTRYTYPE uSERBYTE1, 
                    TRCENTRYTYPE sYNCHRONIZATIONTIMESECONDS, 
                    TRCENTRYTYPE sYNCHRONIZATIONTIMENANOSECONDS, 
                    TRCENTRYTYPE tOTALTIME, 
                    TRCENTRYTYPE tIMEBASESTATUS, 
                    TRCENTRYTYPE sTATUS) {
            this.cRC = cRC;
            this.e2EPROTECTIONSTATUS = e2EPROTECTIONSTATUS;
            this.tIMEDOMAINID = tIMEDOMAINID;
            this.e2ESEQUENCECOUNTER = e2ESEQUENCECOUNTER;
            this.fLEXRAYCYCLECOUNTER = fLEXRAYCYCLECOUNTER;
            this.tIMEGATEWAYSYNCHRONIZATIONSTATUS = tIMEGATEWAYSYNCHRONIZATIONSTATUS;
            this.uSERBYTE0 = uSERBYTE0;
            this.uSERBYTE1 = uSERBYTE1;
            this.sYNCHRONIZATIONTIMESECONDS = sYNCHRONIZATIONTIMESECONDS;
            this.sYNCHRONIZATIONTIMENANOSECONDS = sYNCHRONIZATIONTIMENANOSECONDS;
            this.tOTALTIME = tOTALTIME;
            this.tIMEBASESTATUS = tIMEBASESTATUS;
            this.sTATUS = sTATUS;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="CRC")]
        public TRCENTRYTYPE CRC {
            get {
                return this.cRC;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("CRC");
                }
                this.cRC = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("E2E-PROTECTION-STATUS", Order=1)]
        public TRCENTRYTYPE E2EPROTECTIONSTATUS {
            get {
                return this.e2EPROTECTIONSTATUS;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("E2EPROTECTIONSTATUS");
                }
                this.e2EPROTECTIONSTATUS = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TIME-DOMAIN-ID", Order=2)]
        public TRCENTRYTYPE TIMEDOMAINID {
            get {
                return this.tIMEDOMAINID;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("TIMEDOMAINID");
                }
                this.tIMEDOMAINID = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("E2E-SEQUENCE-COUNTER", Order=3)]
        public TRCENTRYTYPE E2ESEQUENCECOUNTER {
            get {
                return this.e2ESEQUENCECOUNTER;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("E2ESEQUENCECOUNTER");
                }
                this.e2ESEQUENCECOUNTER = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FLEXRAY-CYCLE-COUNTER", Order=4)]
        public TRCENTRYTYPE FLEXRAYCYCLECOUNTER {
            get {
                return this.fLEXRAYCYCLECOUNTER;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("FLEXRAYCYCLECOUNTER");
                }
                this.fLEXRAYCYCLECOUNTER = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TIME-GATEWAY-SYNCHRONIZATION-STATUS", Order=5)]
        public TRCENTRYTYPE TIMEGATEWAYSYNCHRONIZATIONSTATUS {
            get {
                return this.tIMEGATEWAYSYNCHRONIZATIONSTATUS;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("TIMEGATEWAYSYNCHRONIZATIONSTATUS");
                }
                this.tIMEGATEWAYSYNCHRONIZATIONSTATUS = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("USER-BYTE-0", Order=6)]
        public TRCENTRYTYPE USERBYTE0 {
            get {
                return this.uSERBYTE0;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("USERBYTE0");
                }
                this.uSERBYTE0 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("USER-BYTE-1", Order=7)]
        public TRCENTRYTYPE USERBYTE1 {
            get {
                return this.uSERBYTE1;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("USERBYTE1");
                }
                this.uSERBYTE1 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SYNCHRONIZATION-TIME-SECONDS", Order=8)]
        public TRCENTRYTYPE SYNCHRONIZATIONTIMESECONDS {
            get {
                return this.sYNCHRONIZATIONTIMESECONDS;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("SYNCHRONIZATIONTIMESECONDS");
                }
                this.sYNCHRONIZATIONTIMESECONDS = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SYNCHRONIZATION-TIME-NANOSECONDS", Order=9)]
        public TRCENTRYTYPE SYNCHRONIZATIONTIMENANOSECONDS {
            get {
                return this.sYNCHRONIZATIONTIMENANOSECONDS;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("SYNCHRONIZATIONTIMENANOSECONDS");
                }
                this.sYNCHRONIZATIONTIMENANOSECONDS = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TOTAL-TIME", Order=10)]
        public TRCENTRYTYPE TOTALTIME {
            get {
                return this.tOTALTIME;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("TOTALTIME");
                }
                this.tOTALTIME = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TIME-BASE-STATUS", Order=11)]
        public TRCENTRYTYPE TIMEBASESTATUS {
            get {
                return this.tIMEBASESTATUS;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("TIMEBASESTATUS");
                }
                this.tIMEBASESTATUS = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12, ElementName="STATUS")]
        public TRCENTRYTYPE STATUS {
            get {
                return this.sTATUS;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("STATUS");
                }
                this.sTATUS = value;
            }
        }
    }
}
