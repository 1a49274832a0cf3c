#pragma warning disable 1591

namespace torneTec.BusNavigator.BusConfigurationDocument {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PROTOCOL-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PROTOCOL-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=false, ElementName="PROTOCOLTYPE")]
    public enum PROTOCOLTYPE {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="FlexRay")]
        FlexRay,
    }
}

#pragma warning restore 1591
