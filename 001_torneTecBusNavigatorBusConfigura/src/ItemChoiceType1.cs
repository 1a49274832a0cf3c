#pragma warning disable 1591

namespace torneTec.BusNavigator.BusConfigurationDocument {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.tornetec.de/ExpSWCfgFile", IncludeInSchema=false, TypeName="ItemChoiceType1")]
    public enum ItemChoiceType1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BIT-LENGTH")]
        BITLENGTH,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BYTE-LENGTH")]
        BYTELENGTH,
    }
}

#pragma warning restore 1591
