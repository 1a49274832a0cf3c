namespace torneTec.BusNavigator.BusConfigurationDocument {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-GLOBAL-TIME-SYNC-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-GLOBAL-TIME-SYNC-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="PDUTRCGLOBALTIMESYNCGROUPTX")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUTRCGLOBALTIMESYNCGROUPTX : ABSTRACTTRCENTRYGROUPTYPE {
        
        private PDUTRCGTSCRCGROUPTX gTSCRC;
        
        private PDUTRCGTSE2ESEQUENCECOUNTERGROUPTX gTSE2ESEQUENCECOUNTER;
        
        private PDUTRCGTSTIMEGATEWAYSYNCGROUPTX gTSTIMEGATEWAYSYNCVALUE;
        
        private PDUTRCGTSUSERBYTE0GROUPTX gTSUSERBYTE0;
        
        private PDUTRCGTSUSERBYTE1GROUPTX gTSUSERBYTE1;
        
        private PDUTRCGTSTOTALTIMEGROUPTX gTSTOTALTIME;
        
        private PDUTRCGTSSENTVALUESGROUPTX gTSSENTVALUES;
        
        public PDUTRCGLOBALTIMESYNCGROUPTX() {
        }
        
        public PDUTRCGLOBALTIMESYNCGROUPTX(
                    PDUTRCGTSCRCGROUPTX gTSCRC, 
                    PDUTRCGTSE2ESEQUENCECOUNTERGROUPTX gTSE2ESEQUENCECOUNTER, 
                    PDUTRCGTSTIMEGATEWAYSYNCGROUPTX gTSTIMEGATEWAYSYNCVALUE, 
                    PDUTRCGTSUSERBYTE0GROUPTX gTSUSERBYTE0, 
                    PDUTRCGTSUSERBYTE1GROUPTX gTSUSERBYTE1, 
                    PDUTRCGTSTOTALTIMEGROUPTX gTSTOTALTIME, 
                    PDUTRCGTSSENTVALUESGROUPTX gTSSENTVALUES) {
            this.gTSCRC = gTSCRC;
            this.gTSE2ESEQUENCECOUNTER = gTSE2ESEQUENCECOUNTER;
            this.gTSTIMEGATEWAYSYNCVALUE = gTSTIMEGATEWAYSYNCVALUE;
            this.gTSUSERBYTE0 = gTSUSERBYTE0;
            this.gTSUSERBYTE1 = gTSUSERBYTE1;
            this.gTSTOTALTIME = gTSTOTALTIME;
            this.gTSSENTVALUES = gTSSENTVALUES;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GTS-CRC", Order=0)]
        public PDUTRCGTSCRCGROUPTX GTSCRC {
            get {
                return this.gTSCRC;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("GTSCRC");
                }
                this.gTSCRC = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GTS-E2E-SEQUENCE-COUNTER", Order=1)]
        public PDUTRCGTSE2ESEQUENCECOUNTERGROUPTX GTSE2ESEQUENCECOUNTER {
            get {
                return this.gTSE2ESEQUENCECOUNTER;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("GTSE2ESEQUENCECOUNTER");
                }
                this.gTSE2ESEQUENCECOUNTER = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GTS-TIME-GATEWAY-SYNC-VALUE", Order=2)]
        public PDUTRCGTSTIMEGATEWAYSYNCGROUPTX GTSTIMEGATEWAYSYNCVALUE {
            get {
                return this.gTSTIMEGATEWAYSYNCVALUE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("GTSTIMEGATEWAYSYNCVALUE");
                }
                this.gTSTIMEGATEWAYSYNCVALUE = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GTS-USER-BYTE-0", Order=3)]
        public PDUTRCGTSUSERBYTE0GROUPTX GTSUSERBYTE0 {
            get {
                return this.gTSUSERBYTE0;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("GTSUSERBYTE0");
                }
                this.gTSUSERBYTE0 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GTS-USER-BYTE-1", Order=4)]
        public PDUTRCGTSUSERBYTE1GROUPTX GTSUSERBYTE1 {
            get {
                return this.gTSUSERBYTE1;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("GTSUSERBYTE1");
                }
                this.gTSUSERBYTE1 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GTS-TOTAL-TIME", Order=5)]
        public PDUTRCGTSTOTALTIMEGROUPTX GTSTOTALTIME {
            get {
                return this.gTSTOTALTIME;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("GTSTOTALTIME");
                }
                this.gTSTOTALTIME = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GTS-SENT-VALUES", Order=6)]
        public PDUTRCGTSSENTVALUESGROUPTX GTSSENTVALUES {
            get {
                return this.gTSSENTVALUES;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("GTSSENTVALUES");
                }
                this.gTSSENTVALUES = value;
            }
        }
    }
}
