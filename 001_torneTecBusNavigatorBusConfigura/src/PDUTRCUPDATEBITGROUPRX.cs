namespace torneTec.BusNavigator.BusConfigurationDocument {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-UPDATE-BIT-GROUP-RX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-UPDATE-BIT-GROUP-RX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="PDUTRCUPDATEBITGROUPRX")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUTRCUPDATEBITGROUPRX : ABSTRACTTRCENTRYGROUPTYPE {
        
        private TRCENTRYTYPE vALUE;
        
        private TRCENTRYTYPE iGNOREUPDATEBIT;
        
        public PDUTRCUPDATEBITGROUPRX() {
        }
        
        public PDUTRCUPDATEBITGROUPRX(TRCENTRYTYPE vALUE, TRCENTRYTYPE iGNOREUPDATEBIT) {
            this.vALUE = vALUE;
            this.iGNOREUPDATEBIT = iGNOREUPDATEBIT;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="VALUE")]
        public TRCENTRYTYPE VALUE {
            get {
                return this.vALUE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VALUE");
                }
                if ((object.ReferenceEquals(this.vALUE, value) != true)) {
                    this.vALUE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IGNORE-UPDATE-BIT", Order=1)]
        public TRCENTRYTYPE IGNOREUPDATEBIT {
            get {
                return this.iGNOREUPDATEBIT;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("IGNOREUPDATEBIT");
                }
                if ((object.ReferenceEquals(this.iGNOREUPDATEBIT, value) != true)) {
                    this.iGNOREUPDATEBIT = value;
                }
            }
        }
    }
}
