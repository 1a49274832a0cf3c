#pragma warning disable 1591

namespace torneTec.BusNavigator.BusConfigurationDocument {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IncludeInSchema=false, TypeName="ItemChoiceType")]
    public enum ItemChoiceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SW-ENABLE")]
        SWENABLE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TX-ENABLE")]
        TXENABLE,
    }
}

#pragma warning restore 1591
