using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;

namespace torneTec.BusNavigator.BusConfigurationDocument {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.tornetec.de/ExpSWCfgFile", TypeName = "VARIATIONTYPEELEMENTS")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class VARIATIONTYPEELEMENTS {
        private System.Collections.Generic.List<CHANNELTYPE> cHANNELSField;

        private System.Collections.Generic.List<ECUTYPE> eCUSField;

        private System.Collections.Generic.List<PDUTYPE> pDUSField;

        private System.Collections.Generic.List<FRAMETYPE> fRAMESField;

        private System.Collections.Generic.List<SIGNALTYPE> sIGNALSField;

        public VARIATIONTYPEELEMENTS(System.Collections.Generic.List<CHANNELTYPE> cHANNELS, System.Collections.Generic.List<ECUTYPE> eCUS, System.Collections.Generic.List<PDUTYPE> pDUS, System.Collections.Generic.List<FRAMETYPE> fRAMES, System.Collections.Generic.List<SIGNALTYPE> sIGNALS) {
            this.cHANNELSField = cHANNELS;
            this.eCUSField = eCUS;
            this.pDUSField = pDUS;
            this.fRAMESField = fRAMES;
            this.sIGNALSField = sIGNALS;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 0, ElementName = "CHANNELS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("CHANNEL", IsNullable = false)]
        public System.Collections.Generic.List<CHANNELTYPE> CHANNELS {
            get {
                return this.cHANNELSField;
            }
            set {
                if(((System.Collections.Generic.List<CHANNELTYPE>)(this.cHANNELSField) != value)) {
                    this.cHANNELSField = value;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 1, ElementName = "ECUS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("ECU", IsNullable = false)]
        public System.Collections.Generic.List<ECUTYPE> ECUS {
            get {
                return this.eCUSField;
            }
            set {
                if(((System.Collections.Generic.List<ECUTYPE>)(this.eCUSField) != value)) {
                    this.eCUSField = value;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 2, ElementName = "PDUS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("PDU", IsNullable = false)]
        public System.Collections.Generic.List<PDUTYPE> PDUS {
            get {
                return this.pDUSField;
            }
            set {
                if(((System.Collections.Generic.List<PDUTYPE>)(this.pDUSField) != value)) {
                    this.pDUSField = value;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 3, ElementName = "FRAMES")]
        [System.Xml.Serialization.XmlArrayItemAttribute("FRAME", IsNullable = false)]
        public System.Collections.Generic.List<FRAMETYPE> FRAMES {
            get {
                return this.fRAMESField;
            }
            set {
                if(((System.Collections.Generic.List<FRAMETYPE>)(this.fRAMESField) != value)) {
                    this.fRAMESField = value;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 4, ElementName = "SIGNALS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("SIGNAL", IsNullable = false)]
        public System.Collections.Generic.List<SIGNALTYPE> SIGNALS {
            get {
                return this.sIGNALSField;
            }
            set {
                if(((System.Collections.Generic.List<SIGNALTYPE>)(this.sIGNALSField) != value)) {
                    this.sIGNALSField = value;
                }
            }
        }

        public VARIATIONTYPEELEMENTS() {
            this.cHANNELSField = new System.Collections.Generic.List<CHANNELTYPE>();
            this.eCUSField = new System.Collections.Generic.List<ECUTYPE>();
            this.pDUSField = new System.Collections.Generic.List<PDUTYPE>();
            this.fRAMESField = new System.Collections.Generic.List<FRAMETYPE>();
            this.sIGNALSField = new System.Collections.Generic.List<SIGNALTYPE>();
        }
    }
}
