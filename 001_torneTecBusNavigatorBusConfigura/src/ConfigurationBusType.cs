#pragma warning disable 1591

namespace torneTec.BusNavigator.BusConfigurationDocument {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="ConfigurationBusType")]
    public enum ConfigurationBusType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="CAN")]
        CAN,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="LIN")]
        LIN,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="FLX")]
        FLX,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="ETH")]
        ETH,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="EXPSW")]
        EXPSW,
    }
}

#pragma warning restore 1591
