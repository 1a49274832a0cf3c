using System.Linq;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "INCLUDED-PDU-TYPE", Namespace = "http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("INCLUDED-PDU-TYPE", Namespace = "http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable = true, ElementName = "INCLUDEDPDUTYPE2")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class INCLUDEDPDUTYPE2 : INCLUDEDPDUTYPE {
        private ADDITIONALPDUINFORMATIONTYPE aDDITIONALINFORMATION;

        private ABSTRACTTRCENTRIESTYPE item;

        private System.Collections.Generic.List<INCLUDEDPDUTYPE2> iNCLUDEDSUBPDUS;

        public INCLUDEDPDUTYPE2() {
        }

        public INCLUDEDPDUTYPE2(ADDITIONALPDUINFORMATIONTYPE aDDITIONALINFORMATION, ABSTRACTTRCENTRIESTYPE item, System.Collections.Generic.List<INCLUDEDPDUTYPE2> iNCLUDEDSUBPDUS) {
            this.aDDITIONALINFORMATION = aDDITIONALINFORMATION;
            this.item = item;
            this.iNCLUDEDSUBPDUS = iNCLUDEDSUBPDUS;
        }

        [System.Xml.Serialization.XmlElementAttribute("ADDITIONAL-INFORMATION", Order = 0)]
        public ADDITIONALPDUINFORMATIONTYPE ADDITIONALINFORMATION {
            get {
                return this.aDDITIONALINFORMATION;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ADDITIONALINFORMATION");
                }
                if ((object.ReferenceEquals(this.aDDITIONALINFORMATION, value) != true)) {
                    this.aDDITIONALINFORMATION = value;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TRC-ENTRIES-RX", typeof(PDUTRCENTRIESRX), Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute("TRC-ENTRIES-TX", typeof(PDUTRCENTRIESTX), Order = 1)]
        public ABSTRACTTRCENTRIESTYPE Item {
            get {
                return this.item;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Item");
                }
                if ((object.ReferenceEquals(this.item, value) != true)) {
                    this.item = value;
                }
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute("INCLUDED-SUB-PDUS", Order = 2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("INCLUDED-SUB-PDU", IsNullable = false)]
        public System.Collections.Generic.List<INCLUDEDPDUTYPE2> INCLUDEDSUBPDUS {
            get {
                return this.iNCLUDEDSUBPDUS;
            }
            set {
                if ((object.ReferenceEquals(this.iNCLUDEDSUBPDUS, value) != true)) {
                    this.iNCLUDEDSUBPDUS = value;
                }
            }
        }

        /**
         * This function is used to find the FR-PDU element that the current <INCLUDED-PDU-TYPE>(INCLUDEDPDUTYPE2) element reference.
         * @param Variation
         * @return FR-PDU element that referenced by current <INCLUDED-PDU-TYPE>(INCLUDEDPDUTYPE2) element.
         */
        public PDUTYPE GetSource(VARIATIONTYPE Variation)
        {
            return Variation.ELEMENTS.PDUS.Where(d => d.ID == this.PDUREF.IDREF).First();
        }
    }
}
