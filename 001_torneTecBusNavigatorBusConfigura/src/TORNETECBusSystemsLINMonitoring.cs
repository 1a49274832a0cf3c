namespace torneTec.BusNavigator.BusConfigurationDocument {
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="torneTecBusSystemsLINMonitoring")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class TORNETECBusSystemsLINMonitoring {
        
        private TrcFeature timeStamp_Enable;
        
        private TrcFeature dATA_1;
        
        private TrcFeature dATA_2;
        
        private TrcFeature dATA_3;
        
        private TrcFeature dATA_4;
        
        private TrcFeature timeStamp;


        public TORNETECBusSystemsLINMonitoring() {
        }
        
        public TORNETECBusSystemsLINMonitoring(TrcFeature timeStamp_Enable, TrcFeature dATA_1, TrcFeature dATA_2, TrcFeature dATA_3, TrcFeature dATA_4, TrcFeature timeStamp) {
            this.timeStamp_Enable = timeStamp_Enable;
            this.dATA_1 = dATA_1;
            this.dATA_2 = dATA_2;
            this.dATA_3 = dATA_3;
            this.dATA_4 = dATA_4;
            this.timeStamp = timeStamp;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="TimeStamp_Enable")]
        public TrcFeature TimeStamp_Enable {
            get {
                return this.timeStamp_Enable;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("TimeStamp_Enable");
                }
                if ((this.timeStamp_Enable != value)) {
                    this.timeStamp_Enable = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, ElementName="DATA_1")]
        public TrcFeature DATA_1 {
            get {
                return this.dATA_1;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DATA_1");
                }
                if ((this.dATA_1 != value)) {
                    this.dATA_1 = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, ElementName="DATA_2")]
        public TrcFeature DATA_2 {
            get {
                return this.dATA_2;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DATA_2");
                }
                if ((this.dATA_2 != value)) {
                    this.dATA_2 = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, ElementName="DATA_3")]
        public TrcFeature DATA_3 {
            get {
                return this.dATA_3;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DATA_3");
                }
                if ((this.dATA_3 != value)) {
                    this.dATA_3 = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, ElementName="DATA_4")]
        public TrcFeature DATA_4 {
            get {
                return this.dATA_4;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DATA_4");
                }
                if ((this.dATA_4 != value)) {
                    this.dATA_4 = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, ElementName="TimeStamp")]
        public TrcFeature TimeStamp {
            get {
                return this.timeStamp;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("TimeStamp");
                }
                if ((this.timeStamp != value)) {
                    this.timeStamp = value;
                }
            }
        }
    }
}
