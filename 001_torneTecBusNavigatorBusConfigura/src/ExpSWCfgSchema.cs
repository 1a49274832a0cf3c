namespace torneTec.BusNavigator.BusConfigurationDocument {
    using System.Linq;
    using System.Xml.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BUS-SYSTEM-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.Xml.Serialization.XmlRootAttribute("BUS-SYSTEM-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile", IsNullable=true, ElementName="BUSSYSTEMTYPE")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class BUSSYSTEMTYPE : NAMEDELEMENTTYPE {
        
        private string pROTOCOLField;
        
        private System.Collections.Generic.List<CONTROLLERTYPE> cONTROLLERSField;
        
        private BUSSYSTEMTYPEVARIATIONS vARIATIONSField;
        
        private BUSSYSTEMTYPEPROCESSINGINFORMATION pROCESSINGINFORMATIONField;

        public BUSSYSTEMTYPE() {
            this.pROTOCOLField = string.Empty;
            this.cONTROLLERSField = new System.Collections.Generic.List<CONTROLLERTYPE>();
            this.vARIATIONSField = new BUSSYSTEMTYPEVARIATIONS();
            this.pROCESSINGINFORMATIONField = new BUSSYSTEMTYPEPROCESSINGINFORMATION();
        }

        public BUSSYSTEMTYPE(string pROTOCOL, System.Collections.Generic.List<CONTROLLERTYPE> cONTROLLERS, BUSSYSTEMTYPEVARIATIONS vARIATIONS, BUSSYSTEMTYPEPROCESSINGINFORMATION pROCESSINGINFORMATION) {
            this.pROTOCOLField = pROTOCOL;
            this.cONTROLLERSField = cONTROLLERS;
            this.vARIATIONSField = vARIATIONS;
            this.pROCESSINGINFORMATIONField = pROCESSINGINFORMATION;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="PROTOCOL")]
        public string PROTOCOL {
            get {
                return this.pROTOCOLField;
            }
            set {
                if ((this.pROTOCOLField != value)) {
                    this.pROTOCOLField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1, ElementName="CONTROLLERS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("CONTROLLER", IsNullable=false)]
        public System.Collections.Generic.List<CONTROLLERTYPE> CONTROLLERS {
            get {
                return this.cONTROLLERSField;
            }
            set {
                if ((object.ReferenceEquals(this.cONTROLLERSField, value) != true)) {
                    this.cONTROLLERSField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, ElementName="VARIATIONS")]
        public BUSSYSTEMTYPEVARIATIONS VARIATIONS {
            get {
                return this.vARIATIONSField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VARIATIONS");
                }
                if ((object.ReferenceEquals(this.vARIATIONSField, value) != true)) {
                    this.vARIATIONSField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PROCESSING-INFORMATION", Order=3)]
        public BUSSYSTEMTYPEPROCESSINGINFORMATION PROCESSINGINFORMATION {
            get {
                return this.pROCESSINGINFORMATIONField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("PROCESSINGINFORMATION");
                }
                if ((object.ReferenceEquals(this.pROCESSINGINFORMATIONField, value) != true)) {
                    this.pROCESSINGINFORMATIONField = value;
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile", TypeName="BUSSYSTEMTYPEVARIATIONS")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class BUSSYSTEMTYPEVARIATIONS {
        
        private System.Collections.Generic.List<VARIATIONTYPE> vARIATIONField;
        
        private TRCENTRYTYPE vARIATIONSWITCHField;

        public BUSSYSTEMTYPEVARIATIONS() {
            this.vARIATIONField = new System.Collections.Generic.List<VARIATIONTYPE>();
            this.vARIATIONSWITCHField = new TRCENTRYTYPE();
        }

        public BUSSYSTEMTYPEVARIATIONS(System.Collections.Generic.List<VARIATIONTYPE> vARIATION, TRCENTRYTYPE vARIATIONSWITCH) {
            this.vARIATIONField = vARIATION;
            this.vARIATIONSWITCHField = vARIATIONSWITCH;
        }

        [System.Xml.Serialization.XmlElementAttribute("VARIATION", Order=0)]
        public System.Collections.Generic.List<VARIATIONTYPE> VARIATION {
            get {
                return this.vARIATIONField;
            }
            set {
                if ((object.ReferenceEquals(this.vARIATIONField, value) != true)) {
                    this.vARIATIONField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VARIATION-SWITCH", Order=1)]
        public TRCENTRYTYPE VARIATIONSWITCH {
            get {
                return this.vARIATIONSWITCHField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VARIATIONSWITCH");
                }
                if ((object.ReferenceEquals(this.vARIATIONSWITCHField, value) != true)) {
                    this.vARIATIONSWITCHField = value;
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile", TypeName="CODINGREF")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class CODINGREF {
        
        private string iDREFField;

        public CODINGTYPE GetSource(BUSSYSTEMTYPE Bussystemtype)
        {
            return Bussystemtype.PROCESSINGINFORMATION.CODINGS.Where(d => d.ID == IDREF).First();
        }

        public CODINGTYPE GetSource(BUSSYSTEMTYPEPROCESSINGINFORMATION processinginformation)
        {
            return processinginformation.CODINGS.Where(d => d.ID == IDREF).First();
        }

        public CODINGREF() {
        }
        
        public CODINGREF(string iDREF) {
            this.iDREFField = iDREF;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ID-REF", DataType="IDREF")]
        public string IDREF {
            get {
                return this.iDREFField;
            }
            set {
                if ((this.iDREFField != value)) {
                    this.iDREFField = value;
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects", TypeName="COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE : torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay.ICompuMethodCompuInternalToPhysCompuScale {
        
        private string mASKField;
        
        private System.Collections.Generic.List<DESC> dESCField;
        
        private EINTERVALTYPE lOWERLIMITField;
        
        private EINTERVALTYPE uPPERLIMITField;
        
        private object itemField;

        double torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay.ICompuMethodCompuInternalToPhysCompuScale.LowerLimit {
            get => this.LOWERLIMIT.Value;
        }

        double torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay.ICompuMethodCompuInternalToPhysCompuScale.UpperLimit => this.uPPERLIMITField.Value;

        string torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay.ICompuMethodCompuInternalToPhysCompuScale.Item { get {
                if(this.itemField != null && this.itemField is COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPUCONST)
                {
                    return (this.itemField as COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPUCONST).Items[0] as string;
                }
                return string.Empty;
            } }

        bool torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay.ICompuMethodCompuInternalToPhysCompuScale.IsLowerLimitAvailable => this.lOWERLIMITField != null;

        bool torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay.ICompuMethodCompuInternalToPhysCompuScale.IsUpperLimitAvailable => this.uPPERLIMITField != null;

        public COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE() {
        }
        
        public COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE(string mASK, System.Collections.Generic.List<DESC> dESC, EINTERVALTYPE lOWERLIMIT, EINTERVALTYPE uPPERLIMIT, object item) {
            this.mASKField = mASK;
            this.dESCField = dESC;
            this.lOWERLIMITField = lOWERLIMIT;
            this.uPPERLIMITField = uPPERLIMIT;
            this.itemField = item;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="MASK")]
        public string MASK {
            get {
                return this.mASKField;
            }
            set {
                if ((this.mASKField != value)) {
                    this.mASKField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DESC", Order=1)]
        public System.Collections.Generic.List<DESC> DESC {
            get {
                return this.dESCField;
            }
            set {
                if ((object.ReferenceEquals(this.dESCField, value) != true)) {
                    this.dESCField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LOWER-LIMIT", Order=2)]
        public EINTERVALTYPE LOWERLIMIT {
            get {
                return this.lOWERLIMITField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("LOWERLIMIT");
                }
                if ((object.ReferenceEquals(this.lOWERLIMITField, value) != true)) {
                    this.lOWERLIMITField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UPPER-LIMIT", Order=3)]
        public EINTERVALTYPE UPPERLIMIT {
            get {
                return this.uPPERLIMITField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("UPPERLIMIT");
                }
                if ((object.ReferenceEquals(this.uPPERLIMITField, value) != true)) {
                    this.uPPERLIMITField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("COMPU-CONST", typeof(COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPUCONST), Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("COMPU-GENERIC-MATH", typeof(string), Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("COMPU-RATIONAL-COEFFS", typeof(COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFS), Order=4)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                if ((this.itemField != value)) {
                    this.itemField = value;
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile", TypeName="EXP_SW_CFG_ROOT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.tornetec.de/ExpSWCfgFile", IsNullable=false, ElementName="EXP_SW_CFG_ROOT")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class EXP_SW_CFG_ROOT {
        
        private string gUIDField;
        
        private object dATABASESField;
        
        private System.Collections.Generic.List<BUSSYSTEMTYPE> bUSSYSTEMSField;
        
        private FILEINFOTYPE fILEINFOField;

        public EXP_SW_CFG_ROOT() {
            this.bUSSYSTEMSField = new System.Collections.Generic.List<BUSSYSTEMTYPE>();
            this.GUID = System.Guid.NewGuid().ToString();
            this.fILEINFOField = new FILEINFOTYPE();
        }

        public EXP_SW_CFG_ROOT(string gUID, object dATABASES, System.Collections.Generic.List<BUSSYSTEMTYPE> bUSSYSTEMS, FILEINFOTYPE fILEINFO) {
            this.gUIDField = gUID;
            this.dATABASESField = dATABASES;
            this.bUSSYSTEMSField = bUSSYSTEMS;
            this.fILEINFOField = fILEINFO;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="GUID")]
        public string GUID {
            get {
                return this.gUIDField;
            }
            set {
                if ((this.gUIDField != value)) {
                    this.gUIDField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, ElementName="DATABASES")]
        public object DATABASES {
            get {
                return this.dATABASESField;
            }
            set {
                if ((this.dATABASESField != value)) {
                    this.dATABASESField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("BUS-SYSTEMS", Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("BUS-SYSTEM", IsNullable=false)]
        public System.Collections.Generic.List<BUSSYSTEMTYPE> BUSSYSTEMS {
            get {
                return this.bUSSYSTEMSField;
            }
            set {
                if ((object.ReferenceEquals(this.bUSSYSTEMSField, value) != true)) {
                    this.bUSSYSTEMSField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FILE-INFO", Order=3)]
        public FILEINFOTYPE FILEINFO {
            get {
                return this.fILEINFOField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("FILEINFO");
                }
                if ((object.ReferenceEquals(this.fILEINFOField, value) != true)) {
                    this.fILEINFOField = value;
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EXTENDED-SIGNAL-INFO-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("EXTENDED-SIGNAL-INFO-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="EXTENDEDSIGNALINFOTYPE")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class EXTENDEDSIGNALINFOTYPE {
        
        private System.Collections.Generic.List<EXTENDEDSIGNALINFOTYPECHANNELDEPENDENT> cHANNELDEPENDENTField;
        
        private CODINGREF cODINGREFField;
        
        private EXTERNALCODINGREF eXTERNALCODINGREFField;

        public CODINGTYPE GetCodingSource(FLEXRAYSystem System)
        {

            return System.EXP_SW_CFG_ROOT.BUSSYSTEMS[0].PROCESSINGINFORMATION.CODINGS.Where(d => d.ID == CODINGREF.IDREF).First();
        }

        public EXTENDEDSIGNALINFOTYPE() {
        }
        
        public EXTENDEDSIGNALINFOTYPE(System.Collections.Generic.List<EXTENDEDSIGNALINFOTYPECHANNELDEPENDENT> cHANNELDEPENDENT, CODINGREF cODINGREF, EXTERNALCODINGREF eXTERNALCODINGREF) {
            this.cHANNELDEPENDENTField = cHANNELDEPENDENT;
            this.cODINGREFField = cODINGREF;
            this.eXTERNALCODINGREFField = eXTERNALCODINGREF;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CHANNEL-DEPENDENT", Order=0)]
        public System.Collections.Generic.List<EXTENDEDSIGNALINFOTYPECHANNELDEPENDENT> CHANNELDEPENDENT {
            get {
                return this.cHANNELDEPENDENTField;
            }
            set {
                if ((object.ReferenceEquals(this.cHANNELDEPENDENTField, value) != true)) {
                    this.cHANNELDEPENDENTField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CODING-REF", Namespace="http://www.tornetec.de/ExpSWCfgFile", Order=1)]
        public CODINGREF CODINGREF {
            get {
                return this.cODINGREFField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("CODINGREF");
                }
                if ((object.ReferenceEquals(this.cODINGREFField, value) != true)) {
                    this.cODINGREFField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("EXTERNAL-CODING-REF", Order=2)]
        public EXTERNALCODINGREF EXTERNALCODINGREF {
            get {
                return this.eXTERNALCODINGREFField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("EXTERNALCODINGREF");
                }
                if ((object.ReferenceEquals(this.eXTERNALCODINGREFField, value) != true)) {
                    this.eXTERNALCODINGREFField = value;
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ABSOLUTELY-SCHEDULED-TIMING-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("ABSOLUTELY-SCHEDULED-TIMING-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="ABSOLUTELYSCHEDULEDTIMINGTYPE")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ABSOLUTELYSCHEDULEDTIMINGTYPE {
        
        private short bASECYCLEField;
        
        private short cYCLEREPETITIONField;
        
        private string sLOTIDField;
        
        private string iDField;

        public ABSOLUTELYSCHEDULEDTIMINGTYPE() {
        }
        
        public ABSOLUTELYSCHEDULEDTIMINGTYPE(short bASECYCLE, short cYCLEREPETITION, string sLOTID, string iD) {
            this.bASECYCLEField = bASECYCLE;
            this.cYCLEREPETITIONField = cYCLEREPETITION;
            this.sLOTIDField = sLOTID;
            this.iDField = iD;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BASE-CYCLE", Order=0)]
        public short BASECYCLE {
            get {
                return this.bASECYCLEField;
            }
            set {
                if ((this.bASECYCLEField != value)) {
                    this.bASECYCLEField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CYCLE-REPETITION", Order=1)]
        public short CYCLEREPETITION {
            get {
                return this.cYCLEREPETITIONField;
            }
            set {
                if ((this.cYCLEREPETITIONField != value)) {
                    this.cYCLEREPETITIONField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SLOT-ID", DataType="integer", Order=2)]
        public string SLOTID {
            get {
                return this.sLOTIDField;
            }
            set {
                if ((this.sLOTIDField != value)) {
                    this.sLOTIDField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID", AttributeName="ID")]
        public string ID {
            get {
                return this.iDField;
            }
            set {
                if ((this.iDField != value)) {
                    this.iDField = value;
                }
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ADDITIONALCONTROLLERINFORMATIONTYPE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ADDITIONALSIGNALINFORMATIONTYPE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ADDITIONALPDUINFORMATIONTYPE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ADDITIONALECUINFORMATIONTYPE))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ABSTRACT-ADDITIONAL-INFORMATION-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    public abstract class ABSTRACTADDITIONALINFORMATIONTYPE {
        public ABSTRACTADDITIONALINFORMATIONTYPE() {
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SIGNALTRCENTRIESRX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SIGNALTRCENTRIESTX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDUTRCENTRIESRX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TRCENTRYTYPE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDUTRCENTRIESTX))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ABSTRACT-TRC-ENTRIES-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    public abstract class ABSTRACTTRCENTRIESTYPE {
        public ABSTRACTTRCENTRIESTYPE() {
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SIGNALTRCTXINSPECTGROUP))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SIGNALTRCALIVECOUNTERGROUPTX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDUTRCGLOBALTIMESYNCGROUPRX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDUTRCUPDATEBITGROUPRX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDUTRCRAWDATAGROUPRX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDUTRCSTATUSGROUPRX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDUTRCCRCGROUPRX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDUTRCGTSSENTVALUESGROUPTX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDUTRCGTSTOTALTIMEGROUPTX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDUTRCGTSUSERBYTE1GROUPTX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDUTRCGTSUSERBYTE0GROUPTX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDUTRCGTSTIMEGATEWAYSYNCGROUPTX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDUTRCGTSE2ESEQUENCECOUNTERGROUPTX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDUTRCGTSCRCGROUPTX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDUTRCGLOBALTIMESYNCGROUPTX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDUTRCMINIMUMDELAYTIMEGROUPTX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDUTRCTRANSMISSIONMODEGROUPTX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDUTRCRAWDATAGROUPTX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDUTRCUPDATEBITGROUPTX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDUTRCCRCGROUPTX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDUTRCTRIGGERGROUPTX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDUTRCENABLEGROUPTX))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ABSTRACT-TRC-ENTRY-GROUP-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public abstract class ABSTRACTTRCENTRYGROUPTYPE {
        
        private string gROUPNAMEField;

        public ABSTRACTTRCENTRYGROUPTYPE() {
        }
        
        public ABSTRACTTRCENTRYGROUPTYPE(string gROUPNAME) {
            this.gROUPNAMEField = gROUPNAME;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("GROUP-NAME")]
        public string GROUPNAME {
            get {
                return this.gROUPNAMEField;
            }
            set {
                if ((this.gROUPNAMEField != value)) {
                    this.gROUPNAMEField = value;
                }
            }
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VARIATIONINFOTYPE))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ABSTRACT-VARIATION-INFO-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public abstract class ABSTRACTVARIATIONINFOTYPE {
        
        private string gUIDField;
        
        private COMMATRIXFILEINFOTYPE cOMMATRIXFILEINFOField;
        
        public ABSTRACTVARIATIONINFOTYPE() {
        }
        
        public ABSTRACTVARIATIONINFOTYPE(string gUID, COMMATRIXFILEINFOTYPE cOMMATRIXFILEINFO) {
            this.gUIDField = gUID;
            this.cOMMATRIXFILEINFOField = cOMMATRIXFILEINFO;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="GUID")]
        public string GUID {
            get {
                return this.gUIDField;
            }
            set {
                if ((this.gUIDField != value)) {
                    this.gUIDField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("COM-MATRIX-FILE-INFO", Order=1)]
        public COMMATRIXFILEINFOTYPE COMMATRIXFILEINFO {
            get {
                return this.cOMMATRIXFILEINFOField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("COMMATRIXFILEINFO");
                }
                if ((object.ReferenceEquals(this.cOMMATRIXFILEINFOField, value) != true)) {
                    this.cOMMATRIXFILEINFOField = value;
                }
            }
        }
    }
}
