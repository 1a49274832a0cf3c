#pragma warning disable 1591

namespace torneTec.BusNavigator.BusConfigurationDocument {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.tornetec.de/commonDataTypeObjects", IncludeInSchema=false, TypeName="ItemsChoiceType")]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BIT-LENGTH")]
        BITLENGTH,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MAX-LENGTH")]
        MAXLENGTH,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MIN-LENGTH")]
        MINLENGTH,
    }
}

#pragma warning restore 1591
