namespace torneTec.BusNavigator.BusConfigurationDocument {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-ENTRIES-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-ENTRIES-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="PDUTRCENTRIESTX")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUTRCENTRIESTX : ABSTRACTTRCENTRIESTYPE {
        
        private PDUTRCENABLEGROUPTX eNABLEGROUP;
        
        private PDUTRCTRIGGERGROUPTX tRIGGERGROUP;
        
        private PDUTRCCRCGROUPTX cRCGROUP;
        
        private PDUTRCUPDATEBITGROUPTX uPDATEBITGROUP;
        
        private PDUTRCRAWDATAGROUPTX rAWDATAGROUP;
        
        private PDUTRCTRANSMISSIONMODEGROUPTX tRANSMISSIONMODEGROUP;
        
        private PDUTRCMINIMUMDELAYTIMEGROUPTX mINIMUMDELAYTIMEGROUP;
        
        private PDUTRCGLOBALTIMESYNCGROUPTX gTSGROUP;
        
        public PDUTRCENTRIESTX() {
        }
        
        public PDUTRCENTRIESTX(
                    PDUTRCENABLEGROUPTX eNABLEGROUP, 
                    PDUTRCTRIGGERGROUPTX tRIGGERGROUP, 
                    PDUTRCCRCGROUPTX cRCGROUP, 
                    PDUTRCUPDATEBITGROUPTX uPDATEBITGROUP, 
                    PDUTRCRAWDATAGROUPTX rAWDATAGROUP, 
                    PDUTRCTRANSMISSIONMODEGROUPTX tRANSMISSIONMODEGROUP, 
                    PDUTRCMINIMUMDELAYTIMEGROUPTX mINIMUMDELAYTIMEGROUP, 
                    PDUTRCGLOBALTIMESYNCGROUPTX gTSGROUP) {
            this.eNABLEGROUP = eNABLEGROUP;
            this.tRIGGERGROUP = tRIGGERGROUP;
            this.cRCGROUP = cRCGROUP;
            this.uPDATEBITGROUP = uPDATEBITGROUP;
            this.rAWDATAGROUP = rAWDATAGROUP;
            this.tRANSMISSIONMODEGROUP = tRANSMISSIONMODEGROUP;
            this.mINIMUMDELAYTIMEGROUP = mINIMUMDELAYTIMEGROUP;
            this.gTSGROUP = gTSGROUP;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ENABLE-GROUP", Order=0)]
        public PDUTRCENABLEGROUPTX ENABLEGROUP {
            get {
                return this.eNABLEGROUP;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ENABLEGROUP");
                }
                this.eNABLEGROUP = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TRIGGER-GROUP", Order=1)]
        public PDUTRCTRIGGERGROUPTX TRIGGERGROUP {
            get {
                return this.tRIGGERGROUP;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("TRIGGERGROUP");
                }
                this.tRIGGERGROUP = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CRC-GROUP", Order=2)]
        public PDUTRCCRCGROUPTX CRCGROUP {
            get {
                return this.cRCGROUP;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("CRCGROUP");
                }
                this.cRCGROUP = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UPDATE-BIT-GROUP", Order=3)]
        public PDUTRCUPDATEBITGROUPTX UPDATEBITGROUP {
            get {
                return this.uPDATEBITGROUP;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("UPDATEBITGROUP");
                }
                this.uPDATEBITGROUP = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RAW-DATA-GROUP", Order=4)]
        public PDUTRCRAWDATAGROUPTX RAWDATAGROUP {
            get {
                return this.rAWDATAGROUP;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("RAWDATAGROUP");
                }
                this.rAWDATAGROUP = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TRANSMISSION-MODE-GROUP", Order=5)]
        public PDUTRCTRANSMISSIONMODEGROUPTX TRANSMISSIONMODEGROUP {
            get {
                return this.tRANSMISSIONMODEGROUP;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("TRANSMISSIONMODEGROUP");
                }
                this.tRANSMISSIONMODEGROUP = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MINIMUM-DELAY-TIME-GROUP", Order=6)]
        public PDUTRCMINIMUMDELAYTIMEGROUPTX MINIMUMDELAYTIMEGROUP {
            get {
                return this.mINIMUMDELAYTIMEGROUP;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("MINIMUMDELAYTIMEGROUP");
                }
                this.mINIMUMDELAYTIMEGROUP = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GTS-GROUP", Order=7)]
        public PDUTRCGLOBALTIMESYNCGROUPTX GTSGROUP {
            get {
                return this.gTSGROUP;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("GTSGROUP");
                }
                this.gTSGROUP = value;
            }
        }
    }
}
