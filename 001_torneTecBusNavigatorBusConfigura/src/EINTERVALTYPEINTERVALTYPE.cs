#pragma warning disable 1591

namespace torneTec.BusNavigator.BusConfigurationDocument {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects", TypeName="EINTERVALTYPEINTERVALTYPE")]
    public enum EINTERVALTYPEINTERVALTYPE {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="OPEN")]
        OPEN,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="CLOSED")]
        CLOSED,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="INFINITE")]
        INFINITE,
    }
}

#pragma warning restore 1591
