#pragma warning disable 1591

namespace torneTec.BusNavigator.BusConfigurationDocument {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TRC-DATA-TYPE-TYPE", Namespace="http://www.tornetec.de/commonDataTypeObjects")]
    public enum TRCDATATYPETYPE {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="A_UINT8")]
        A_UINT8,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="A_INT8")]
        A_INT8,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="A_UINT16")]
        A_UINT16,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="A_INT16")]
        A_INT16,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="A_UINT32")]
        A_UINT32,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="A_INT32")]
        A_INT32,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="A_UINT64")]
        A_UINT64,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="A_INT64")]
        A_INT64,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="A_FLOAT32")]
        A_FLOAT32,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="A_FLOAT64")]
        A_FLOAT64,
    }
}

#pragma warning restore 1591
