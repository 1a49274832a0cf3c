#pragma warning disable 1591

namespace torneTec.BusNavigator.BusConfigurationDocument {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects", TypeName="SCALECONSTRTYPESCALECONSTRVALIDITY")]
    public enum SCALECONSTRTYPESCALECONSTRVALIDITY {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="VALID")]
        VALID,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NOT-VALID")]
        NOTVALID,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NOT-AVAILABLE")]
        NOTAVAILABLE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NOT-DEFINED")]
        NOTDEFINED,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="ERROR")]
        ERROR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="OTHER")]
        OTHER,
    }
}

#pragma warning restore 1591
