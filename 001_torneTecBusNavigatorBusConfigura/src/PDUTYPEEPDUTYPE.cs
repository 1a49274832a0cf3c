#pragma warning disable 1591

namespace torneTec.BusNavigator.BusConfigurationDocument {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile", TypeName="PDUTYPEEPDUTYPE")]
    public enum PDUTYPEEPDUTYPE {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="APPLICATION")]
        APPLICATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="BAP")]
        BAP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DIAG-REQUEST")]
        DIAGREQUEST,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DIAG-RESPONSE")]
        DIAGRESPONSE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DIAG-STATE")]
        DIAGSTATE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("GLOBAL-TIME")]
        GLOBALTIME,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="NM")]
        NM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="OTHER")]
        OTHER,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="SERVICE")]
        SERVICE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="TPL")]
        TPL,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="XCP_PRE_CONFIGURED")]
        XCP_PRE_CONFIGURED,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="XCP_RUNTIME_CONFIGURED")]
        XCP_RUNTIME_CONFIGURED,
    }
}

#pragma warning restore 1591
