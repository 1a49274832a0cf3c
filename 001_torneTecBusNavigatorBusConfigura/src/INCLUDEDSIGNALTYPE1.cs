using System.Collections.Generic;
using System.Linq;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "INCLUDED-SIGNAL-TYPE", Namespace = "http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("INCLUDED-SIGNAL-TYPE", Namespace = "http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable = true, ElementName = "INCLUDEDSIGNALTYPE1")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class INCLUDEDSIGNALTYPE1 : INCLUDEDSIGNALTYPE {
        private ADDITIONALSIGNALINFORMATIONTYPE aDDITIONALINFORMATION;

        private ABSTRACTTRCENTRIESTYPE item;

        public INCLUDEDSIGNALTYPE1() {
        }

        public INCLUDEDSIGNALTYPE1(ADDITIONALSIGNALINFORMATIONTYPE aDDITIONALINFORMATION, ABSTRACTTRCENTRIESTYPE item) {
            this.aDDITIONALINFORMATION = aDDITIONALINFORMATION;
            this.item = item;
        }

        [System.Xml.Serialization.XmlElementAttribute("ADDITIONAL-INFORMATION", Order = 0)]
        public ADDITIONALSIGNALINFORMATIONTYPE ADDITIONALINFORMATION {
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

        [System.Xml.Serialization.XmlElementAttribute("TRC-ENTRIES-RX", typeof(SIGNALTRCENTRIESRX), Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute("TRC-ENTRIES-TX", typeof(SIGNALTRCENTRIESTX), Order = 1)]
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

        /// <summary>
        /// To obtain the signal instance definition of current <INCLUDED-SIGNAL-TYPE> element by its <SIGNAL-INSTANCE-REF>.
        /// </summary>
        public SIGNALTYPE1 GetSource(VARIATIONTYPE Variation,PDUTYPE Pdutype)
        {
            var locatedSigList = Pdutype.SIGNALINSTANCES.Where(l => l.ID == this.SIGNALINSTANCEREF.IDREF);
            if(locatedSigList.Count() > 0)
            {
                return (SIGNALTYPE1)Variation.ELEMENTS.SIGNALS.Where(f => f.ID == locatedSigList.First().SIGNALREF.IDREF).First();
            }
            return new SIGNALTYPE1()
            {
                DESC = new List<DESC> { },
                EXTENDEDSIGNALINFO = new EXTENDEDSIGNALINFOTYPE(),
                ID = "1211",
                LONGNAME = new List<LONGNAME> { new LONGNAME(tYPE: "typr", value: "longame") },
                SHORTNAME = "shortnamer"
            };
        }
    }
}
