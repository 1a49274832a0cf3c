namespace torneTec.BusNavigator.BusConfigurationDocument {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects", TypeName="CODEDTYPE")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class CODEDTYPE {
        
        private uint[] items;

        private ItemsChoiceType[] itemsElementName;
        
        private PHYSICALTYPEBASEDATATYPE bASEDATATYPE;

        private bool bASEDATATYPESpecified;

        private CODEDTYPECATEGORY cATEGORY;
        
        private CODEDTYPEENCODING eNCODING;

        private bool eNCODINGSpecified;

        public CODEDTYPE() {
        }
        
        public CODEDTYPE(uint[] items, ItemsChoiceType[] itemsElementName, PHYSICALTYPEBASEDATATYPE bASEDATATYPE, bool bASEDATATYPESpecified, CODEDTYPECATEGORY cATEGORY, CODEDTYPEENCODING eNCODING, bool eNCODINGSpecified) {
            this.items = items;
            this.itemsElementName = itemsElementName;
            this.bASEDATATYPE = bASEDATATYPE;
            this.bASEDATATYPESpecified = bASEDATATYPESpecified;
            this.cATEGORY = cATEGORY;
            this.eNCODING = eNCODING;
            this.eNCODINGSpecified = eNCODINGSpecified;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BIT-LENGTH", typeof(uint), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MAX-LENGTH", typeof(uint), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MIN-LENGTH", typeof(uint), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public uint[] Items {
            get {
                return this.items;
            }
            set {
                if ((this.items != value)) {
                    this.items = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementName;
            }
            set {
                if ((this.itemsElementName != value)) {
                    this.itemsElementName = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("BASE-DATA-TYPE", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public PHYSICALTYPEBASEDATATYPE BASEDATATYPE {
            get {
                return this.bASEDATATYPE;
            }
            set {
                if ((this.bASEDATATYPE.Equals(value) != true)) {
                    this.bASEDATATYPE = value;
                    this.BASEDATATYPESpecified = true;
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BASEDATATYPESpecified {
            get {
                return this.bASEDATATYPESpecified;
            }
            set {
                if ((this.bASEDATATYPESpecified.Equals(value) != true)) {
                    this.bASEDATATYPESpecified = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="CATEGORY")]
        public CODEDTYPECATEGORY CATEGORY {
            get {
                return this.cATEGORY;
            }
            set {
                if ((this.cATEGORY.Equals(value) != true)) {
                    this.cATEGORY = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ENCODING")]
        public CODEDTYPEENCODING ENCODING {
            get {
                return this.eNCODING;
            }
            set {
                if ((this.eNCODING.Equals(value) != true)) {
                    this.eNCODING = value;
                    this.ENCODINGSpecified = true;
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ENCODINGSpecified {
            get {
                return this.eNCODINGSpecified;
            }
            set {
                if ((this.eNCODINGSpecified.Equals(value) != true)) {
                    this.eNCODINGSpecified = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("CODING-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.Xml.Serialization.XmlRootAttribute("CODING-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile", IsNullable=true, ElementName="CODINGTYPE")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class CODINGTYPE : NAMEDELEMENTTYPE {
        
        private PHYSICALTYPE pHYSICALTYPE;
        
        private CODEDTYPE cODEDTYPE;
        
        private System.Collections.Generic.List<COMPUMETHOD> cOMPUMETHODS;

        public CODINGTYPE() {
        }
        
        public CODINGTYPE(PHYSICALTYPE pHYSICALTYPE, CODEDTYPE cODEDTYPE, System.Collections.Generic.List<COMPUMETHOD> cOMPUMETHODS) {
            this.pHYSICALTYPE = pHYSICALTYPE;
            this.cODEDTYPE = cODEDTYPE;
            this.cOMPUMETHODS = cOMPUMETHODS;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PHYSICAL-TYPE", Namespace="http://www.tornetec.de/commonDataTypeObjects", Order=0)]
        public PHYSICALTYPE PHYSICALTYPE {
            get {
                return this.pHYSICALTYPE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("PHYSICALTYPE");
                }
                if ((object.ReferenceEquals(this.pHYSICALTYPE, value) != true)) {
                    this.pHYSICALTYPE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CODED-TYPE", Namespace="http://www.tornetec.de/commonDataTypeObjects", Order=1)]
        public CODEDTYPE CODEDTYPE {
            get {
                return this.cODEDTYPE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("CODEDTYPE");
                }
                if ((object.ReferenceEquals(this.cODEDTYPE, value) != true)) {
                    this.cODEDTYPE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("COMPU-METHODS", Namespace="http://www.tornetec.de/commonDataTypeObjects", Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("COMPU-METHOD", IsNullable=false)]
        public System.Collections.Generic.List<COMPUMETHOD> COMPUMETHODS {
            get {
                return this.cOMPUMETHODS;
            }
            set {
                if ((object.ReferenceEquals(this.cOMPUMETHODS, value) != true)) {
                    this.cOMPUMETHODS = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("COM-MATRIX-FILE-INFO-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class COMMATRIXFILEINFOTYPE {
        
        private string cOMMATRIXFILENAME;
        
        private string aBSOLUTEFILEPATH;

        public COMMATRIXFILEINFOTYPE() {
        }
        
        public COMMATRIXFILEINFOTYPE(string cOMMATRIXFILENAME, string aBSOLUTEFILEPATH) {
            this.cOMMATRIXFILENAME = cOMMATRIXFILENAME;
            this.aBSOLUTEFILEPATH = aBSOLUTEFILEPATH;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("COM-MATRIX-FILE-NAME", Order=0)]
        public string COMMATRIXFILENAME {
            get {
                return this.cOMMATRIXFILENAME;
            }
            set {
                if ((this.cOMMATRIXFILENAME != value)) {
                    this.cOMMATRIXFILENAME = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ABSOLUTE-FILE-PATH", Order=1)]
        public string ABSOLUTEFILEPATH {
            get {
                return this.aBSOLUTEFILEPATH;
            }
            set {
                if ((this.aBSOLUTEFILEPATH != value)) {
                    this.aBSOLUTEFILEPATH = value;
                }
            }
        }
    }
}
