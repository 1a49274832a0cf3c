namespace torneTec.BusNavigator.BusConfigurationDocument {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ECU-TYPE", Namespace = "http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("ECU-TYPE", Namespace = "http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable = true, ElementName = "ECUTYPE2")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ECUTYPE2 : ECUTYPE {
        private ADDITIONALECUINFORMATIONTYPE aDDITIONALINFORMATION;

        public ECUTYPE2() {
        }

        public ECUTYPE2(ADDITIONALECUINFORMATIONTYPE aDDITIONALINFORMATION) {
            this.aDDITIONALINFORMATION = aDDITIONALINFORMATION;
        }

        [System.Xml.Serialization.XmlElementAttribute("ADDITIONAL-INFORMATION", Order = 0)]
        public ADDITIONALECUINFORMATIONTYPE ADDITIONALINFORMATION {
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
    }
}
