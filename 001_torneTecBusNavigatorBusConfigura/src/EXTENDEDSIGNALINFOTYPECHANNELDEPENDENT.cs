namespace torneTec.BusNavigator.BusConfigurationDocument {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.tornetec.de/ExpSWCfgFile/FlexRay", TypeName = "EXTENDEDSIGNALINFOTYPECHANNELDEPENDENT")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class EXTENDEDSIGNALINFOTYPECHANNELDEPENDENT {
        private CHANNELREF cHANNELREF;

        private CODEDPHYSICALPAIRTYPE dEFAULTVALUE;

        private CODEDPHYSICALPAIRTYPE iNITIALVALUE;

        private System.Collections.Generic.List<string> sENDINGECUS;

        private System.Collections.Generic.List<string> rECEIVINGECUS;

        public EXTENDEDSIGNALINFOTYPECHANNELDEPENDENT() {
        }

        public EXTENDEDSIGNALINFOTYPECHANNELDEPENDENT(CHANNELREF cHANNELREF, CODEDPHYSICALPAIRTYPE dEFAULTVALUE, CODEDPHYSICALPAIRTYPE iNITIALVALUE, System.Collections.Generic.List<string> sENDINGECUS, System.Collections.Generic.List<string> rECEIVINGECUS) {
            this.cHANNELREF = cHANNELREF;
            this.dEFAULTVALUE = dEFAULTVALUE;
            this.iNITIALVALUE = iNITIALVALUE;
            this.sENDINGECUS = sENDINGECUS;
            this.rECEIVINGECUS = rECEIVINGECUS;
        }

        [System.Xml.Serialization.XmlElementAttribute("CHANNEL-REF", Namespace = "http://www.tornetec.de/ExpSWCfgFile", Order = 0)]
        public CHANNELREF CHANNELREF {
            get {
                return this.cHANNELREF;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("CHANNELREF");
                }
                if ((object.ReferenceEquals(this.cHANNELREF, value) != true)) {
                    this.cHANNELREF = value;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DEFAULT-VALUE", Order = 1)]
        public CODEDPHYSICALPAIRTYPE DEFAULTVALUE {
            get {
                return this.dEFAULTVALUE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DEFAULTVALUE");
                }
                if ((object.ReferenceEquals(this.dEFAULTVALUE, value) != true)) {
                    this.dEFAULTVALUE = value;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("INITIAL-VALUE", Order = 2)]
        public CODEDPHYSICALPAIRTYPE INITIALVALUE {
            get {
                return this.iNITIALVALUE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("INITIALVALUE");
                }
                if ((object.ReferenceEquals(this.iNITIALVALUE, value) != true)) {
                    this.iNITIALVALUE = value;
                }
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute("SENDING-ECUS", Order = 3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ECU", IsNullable = false)]
        public System.Collections.Generic.List<string> SENDINGECUS {
            get {
                return this.sENDINGECUS;
            }
            set {
                if ((object.ReferenceEquals(this.sENDINGECUS, value) != true)) {
                    this.sENDINGECUS = value;
                }
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute("RECEIVING-ECUS", Order = 4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ECU", IsNullable = false)]
        public System.Collections.Generic.List<string> RECEIVINGECUS {
            get {
                return this.rECEIVINGECUS;
            }
            set {
                if ((object.ReferenceEquals(this.rECEIVINGECUS, value) != true)) {
                    this.rECEIVINGECUS = value;
                }
            }
        }
    }
}
