namespace torneTec.BusNavigator.BusConfigurationDocument {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUTYPE : NAMEDELEMENTTYPE {
        
        private uint item;
        
        private ItemChoiceType1 itemElementName;
        
        private PDUTYPEEPDUTYPE ePDUTYPE;
        
        private System.Collections.Generic.List<SIGNALINSTANCETYPE> sIGNALINSTANCES;
        
        private System.Collections.Generic.List<MULTIPLEXERTYPE> mULTIPLEXER;
        
        public PDUTYPE() {
        }
        
        public PDUTYPE(uint item, ItemChoiceType1 itemElementName, PDUTYPEEPDUTYPE ePDUTYPE, System.Collections.Generic.List<SIGNALINSTANCETYPE> sIGNALINSTANCES, System.Collections.Generic.List<MULTIPLEXERTYPE> mULTIPLEXER) {
            this.item = item;
            this.itemElementName = itemElementName;
            this.ePDUTYPE = ePDUTYPE;
            this.sIGNALINSTANCES = sIGNALINSTANCES;
            this.mULTIPLEXER = mULTIPLEXER;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BIT-LENGTH", typeof(uint), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("BYTE-LENGTH", typeof(uint), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public uint Item {
            get {
                return this.item;
            }
            set {
                if ((this.item.Equals(value) != true)) {
                    this.item = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementName;
            }
            set {
                if ((this.itemElementName.Equals(value) != true)) {
                    this.itemElementName = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("E-PDU-TYPE", Order=2)]
        public PDUTYPEEPDUTYPE EPDUTYPE {
            get {
                return this.ePDUTYPE;
            }
            set {
                if ((this.ePDUTYPE.Equals(value) != true)) {
                    this.ePDUTYPE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("SIGNAL-INSTANCES", Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SIGNAL-INSTANCE", IsNullable=false)]
        public System.Collections.Generic.List<SIGNALINSTANCETYPE> SIGNALINSTANCES {
            get {
                return this.sIGNALINSTANCES;
            }
            set {
                if ((object.ReferenceEquals(this.sIGNALINSTANCES, value) != true)) {
                    this.sIGNALINSTANCES = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MULTIPLEXER", Order=4)]
        public System.Collections.Generic.List<MULTIPLEXERTYPE> MULTIPLEXER {
            get {
                return this.mULTIPLEXER;
            }
            set {
                if ((object.ReferenceEquals(this.mULTIPLEXER, value) != true)) {
                    this.mULTIPLEXER = value;
                }
            }
        }
    }
}
