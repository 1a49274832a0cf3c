namespace torneTec.BusNavigator.BusConfigurationDocument {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "INCLUDED-LPDU-TYPE", Namespace = "http://www.tornetec.de/ExpSWCfgFile")]
    [System.Xml.Serialization.XmlRootAttribute("INCLUDED-LPDU-TYPE", Namespace = "http://www.tornetec.de/ExpSWCfgFile", IsNullable = true, ElementName = "INCLUDEDLPDUTYPE")]
    public class INCLUDEDLPDUTYPE {
        public INCLUDEDLPDUTYPE() {
        }
    }
}
