namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile", TypeName="MULTIPLEXERTYPEDYNAMICPART")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class MULTIPLEXERTYPEDYNAMICPART
    {
        
        private System.Collections.Generic.List<MULTIPLEXERTYPEDYNAMICPARTSWITCHEDPDUINSTANCE> sWITCHEDPDUINSTANCES;
        
        public MULTIPLEXERTYPEDYNAMICPART()
        {
        }
        
        public MULTIPLEXERTYPEDYNAMICPART(System.Collections.Generic.List<MULTIPLEXERTYPEDYNAMICPARTSWITCHEDPDUINSTANCE> sWITCHEDPDUINSTANCES)
        {
            this.sWITCHEDPDUINSTANCES = sWITCHEDPDUINSTANCES;
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("SWITCHED-PDU-INSTANCES", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SWITCHED-PDU-INSTANCE", IsNullable=false)]
        public System.Collections.Generic.List<MULTIPLEXERTYPEDYNAMICPARTSWITCHEDPDUINSTANCE> SWITCHEDPDUINSTANCES
        {
            get
            {
                return this.sWITCHEDPDUINSTANCES;
            }
            set
            {
                if ((this.sWITCHEDPDUINSTANCES != value))
                {
                    this.sWITCHEDPDUINSTANCES = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile", TypeName="MULTIPLEXERTYPEDYNAMICPARTSWITCHEDPDUINSTANCE")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class MULTIPLEXERTYPEDYNAMICPARTSWITCHEDPDUINSTANCE : PDUINSTANCETYPE
    {
        
        private ulong sWITCHCODE;
        
        public MULTIPLEXERTYPEDYNAMICPARTSWITCHEDPDUINSTANCE()
        {
        }
        
        public MULTIPLEXERTYPEDYNAMICPARTSWITCHEDPDUINSTANCE(ulong sWITCHCODE)
        {
            this.sWITCHCODE = sWITCHCODE;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SWITCH-CODE", Order=0)]
        public ulong SWITCHCODE
        {
            get
            {
                return this.sWITCHCODE;
            }
            set
            {
                if ((this.sWITCHCODE != value))
                {
                    this.sWITCHCODE = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile", TypeName="MULTIPLEXERTYPESTATICPART")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class MULTIPLEXERTYPESTATICPART
    {
        
        private PDUINSTANCETYPE sTATICPDUINSTANCE;

        public MULTIPLEXERTYPESTATICPART()
        {
        }
        
        public MULTIPLEXERTYPESTATICPART(PDUINSTANCETYPE sTATICPDUINSTANCE)
        {
            this.sTATICPDUINSTANCE = sTATICPDUINSTANCE;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("STATIC-PDU-INSTANCE", Order=0)]
        public PDUINSTANCETYPE STATICPDUINSTANCE
        {
            get
            {
                return this.sTATICPDUINSTANCE;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("STATICPDUINSTANCE");
                }
                if ((this.sTATICPDUINSTANCE != value))
                {
                    this.sTATICPDUINSTANCE = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MUX-PART-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.Xml.Serialization.XmlRootAttribute("MUX-PART-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile", IsNullable=true, ElementName="MUXPARTTYPE")]
    public class MUXPARTTYPE : NAMEDELEMENTTYPE
    {
        public MUXPARTTYPE()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CHANNELTYPE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CHANNELTYPE1))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NAMED-ELEMENT-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public abstract class NAMEDELEMENTTYPE
    {
        
        private string sHORTNAME;
        
        private System.Collections.Generic.List<LONGNAME> lONGNAME;
        
        private System.Collections.Generic.List<DESC> dESC;
        
        private string iD;
        
        public NAMEDELEMENTTYPE()
        {
        }
        
        public NAMEDELEMENTTYPE(string sHORTNAME, System.Collections.Generic.List<LONGNAME> lONGNAME, System.Collections.Generic.List<DESC> dESC, string iD)
        {
            this.sHORTNAME = sHORTNAME;
            this.lONGNAME = lONGNAME;
            this.dESC = dESC;
            this.iD = iD;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SHORT-NAME", Namespace="http://www.tornetec.de/commonDataTypeObjects", Order=0)]
        public string SHORTNAME
        {
            get
            {
                return this.sHORTNAME;
            }
            set
            {
                if ((this.sHORTNAME != value))
                {
                    this.sHORTNAME = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LONG-NAME", Namespace="http://www.tornetec.de/commonDataTypeObjects", Order=1)]
        public System.Collections.Generic.List<LONGNAME> LONGNAME
        {
            get
            {
                return this.lONGNAME;
            }
            set
            {
                if ((this.lONGNAME != value))
                {
                    this.lONGNAME = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DESC", Namespace="http://www.tornetec.de/commonDataTypeObjects", Order=2)]
        public System.Collections.Generic.List<DESC> DESC
        {
            get
            {
                return this.dESC;
            }
            set
            {
                if ((this.dESC != value))
                {
                    this.dESC = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID", AttributeName="ID")]
        public string ID
        {
            get
            {
                return this.iD;
            }
            set
            {
                if ((this.iD != value))
                {
                    this.iD = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-INSTANCE-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUINSTANCETYPE
    {
        private PDUREF pDUREF;
        
        private string iD;
        
        public PDUINSTANCETYPE()
        {
        }
        
        public PDUINSTANCETYPE(PDUREF pDUREF, string iD)
        {
            this.pDUREF = pDUREF;
            this.iD = iD;
        }

        [System.Xml.Serialization.XmlElementAttribute("PDU-REF", Order=0)]
        public PDUREF PDUREF
        {
            get
            {
                return this.pDUREF;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("PDUREF");
                }
                if ((this.pDUREF != value))
                {
                    this.pDUREF = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID", AttributeName="ID")]
        public string ID
        {
            get
            {
                return this.iD;
            }
            set
            {
                if ((this.iD != value))
                {
                    this.iD = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile", TypeName="PDUREF")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUREF
    {
        
        private string iDREF;
        
        public PDUREF()
        {
        }
        
        public PDUREF(string iDREF)
        {
            this.iDREF = iDREF;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ID-REF", DataType="IDREF")]
        public string IDREF
        {
            get
            {
                return this.iDREF;
            }
            set
            {
                if ((this.iDREF != value))
                {
                    this.iDREF = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-CRC-GROUP-RX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-CRC-GROUP-RX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="PDUTRCCRCGROUPRX")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUTRCCRCGROUPRX : ABSTRACTTRCENTRYGROUPTYPE
    {
        private TRCENTRYTYPE cRCENABLE;
        
        private TRCENTRYTYPE dYNAMICCRCENABLE;
        
        private TRCENTRYTYPE tYPE;
        
        private TRCENTRYTYPE dYNAMICTYPE;
        
        private TRCENTRYTYPE sTATUS;
        
        private TRCENTRYTYPE cOUNTDOWNVALUE;
        
        private TRCENTRYTYPE sOURCESWITCH;
        
        public PDUTRCCRCGROUPRX()
        {
        }
        
        public PDUTRCCRCGROUPRX(TRCENTRYTYPE cRCENABLE, TRCENTRYTYPE dYNAMICCRCENABLE, TRCENTRYTYPE tYPE, TRCENTRYTYPE dYNAMICTYPE, TRCENTRYTYPE sTATUS, TRCENTRYTYPE cOUNTDOWNVALUE, TRCENTRYTYPE sOURCESWITCH)
        {
            this.cRCENABLE = cRCENABLE;
            this.dYNAMICCRCENABLE = dYNAMICCRCENABLE;
            this.tYPE = tYPE;
            this.dYNAMICTYPE = dYNAMICTYPE;
            this.sTATUS = sTATUS;
            this.cOUNTDOWNVALUE = cOUNTDOWNVALUE;
            this.sOURCESWITCH = sOURCESWITCH;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CRC-ENABLE", Order=0)]
        public TRCENTRYTYPE CRCENABLE
        {
            get
            {
                return this.cRCENABLE;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("CRCENABLE");
                }
                if ((this.cRCENABLE != value))
                {
                    this.cRCENABLE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DYNAMIC-CRC-ENABLE", Order=1)]
        public TRCENTRYTYPE DYNAMICCRCENABLE
        {
            get
            {
                return this.dYNAMICCRCENABLE;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("DYNAMICCRCENABLE");
                }
                if ((this.dYNAMICCRCENABLE != value))
                {
                    this.dYNAMICCRCENABLE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TYPE", Order=2)]
        public TRCENTRYTYPE TYPE
        {
            get
            {
                return this.tYPE;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("TYPE");
                }
                if ((this.tYPE != value))
                {
                    this.tYPE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DYNAMIC-TYPE", Order=3)]
        public TRCENTRYTYPE DYNAMICTYPE
        {
            get
            {
                return this.dYNAMICTYPE;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("DYNAMICTYPE");
                }
                if ((this.dYNAMICTYPE != value))
                {
                    this.dYNAMICTYPE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("STATUS", Order=4)]
        public TRCENTRYTYPE STATUS
        {
            get
            {
                return this.sTATUS;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("STATUS");
                }
                if ((this.sTATUS != value))
                {
                    this.sTATUS = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("COUNTDOWN-VALUE", Order=5)]
        public TRCENTRYTYPE COUNTDOWNVALUE
        {
            get
            {
                return this.cOUNTDOWNVALUE;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("COUNTDOWNVALUE");
                }
                if ((this.cOUNTDOWNVALUE != value))
                {
                    this.cOUNTDOWNVALUE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SOURCE-SWITCH", Order=6)]
        public TRCENTRYTYPE SOURCESWITCH
        {
            get
            {
                return this.sOURCESWITCH;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("SOURCESWITCH");
                }
                if ((this.sOURCESWITCH != value))
                {
                    this.sOURCESWITCH = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-CRC-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-CRC-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="PDUTRCCRCGROUPTX")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUTRCCRCGROUPTX : ABSTRACTTRCENTRYGROUPTYPE
    {
        private TRCENTRYTYPE cRCENABLE;
        
        private TRCENTRYTYPE dYNAMICCRCENABLE;
        
        private TRCENTRYTYPE tYPE;
        
        private TRCENTRYTYPE dYNAMICTYPE;
        
        private TRCENTRYTYPE cOUNTDOWNVALUE;
        
        private TRCENTRYTYPE sOURCESWITCH;
        
        public PDUTRCCRCGROUPTX()
        {
        }
        
        public PDUTRCCRCGROUPTX(TRCENTRYTYPE cRCENABLE, TRCENTRYTYPE dYNAMICCRCENABLE, TRCENTRYTYPE tYPE, TRCENTRYTYPE dYNAMICTYPE, TRCENTRYTYPE cOUNTDOWNVALUE, TRCENTRYTYPE sOURCESWITCH)
        {
            this.cRCENABLE = cRCENABLE;
            this.dYNAMICCRCENABLE = dYNAMICCRCENABLE;
            this.tYPE = tYPE;
            this.dYNAMICTYPE = dYNAMICTYPE;
            this.cOUNTDOWNVALUE = cOUNTDOWNVALUE;
            this.sOURCESWITCH = sOURCESWITCH;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CRC-ENABLE", Order=0)]
        public TRCENTRYTYPE CRCENABLE
        {
            get
            {
                return this.cRCENABLE;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("CRCENABLE");
                }
                if ((this.cRCENABLE != value))
                {
                    this.cRCENABLE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DYNAMIC-CRC-ENABLE", Order=1)]
        public TRCENTRYTYPE DYNAMICCRCENABLE
        {
            get
            {
                return this.dYNAMICCRCENABLE;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("DYNAMICCRCENABLE");
                }
                if ((this.dYNAMICCRCENABLE != value))
                {
                    this.dYNAMICCRCENABLE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TYPE", Order=2)]
        public TRCENTRYTYPE TYPE
        {
            get
            {
                return this.tYPE;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("TYPE");
                }
                if ((this.tYPE != value))
                {
                    this.tYPE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DYNAMIC-TYPE", Order=3)]
        public TRCENTRYTYPE DYNAMICTYPE
        {
            get
            {
                return this.dYNAMICTYPE;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("DYNAMICTYPE");
                }
                if ((this.dYNAMICTYPE != value))
                {
                    this.dYNAMICTYPE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("COUNTDOWN-VALUE", Order=4)]
        public TRCENTRYTYPE COUNTDOWNVALUE
        {
            get
            {
                return this.cOUNTDOWNVALUE;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("COUNTDOWNVALUE");
                }
                if ((this.cOUNTDOWNVALUE != value))
                {
                    this.cOUNTDOWNVALUE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SOURCE-SWITCH", Order=5)]
        public TRCENTRYTYPE SOURCESWITCH
        {
            get
            {
                return this.sOURCESWITCH;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("SOURCESWITCH");
                }
                if ((this.sOURCESWITCH != value))
                {
                    this.sOURCESWITCH = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-ENABLE-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-ENABLE-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="PDUTRCENABLEGROUPTX")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUTRCENABLEGROUPTX : ABSTRACTTRCENTRYGROUPTYPE
    {
        private TRCENTRYTYPE item;

        private ItemChoiceType itemElementName;

        private TRCENTRYTYPE mULTIPLEXERSWITCHCODE;

        private TRCENTRYTYPE sOURCESWITCH;

        public PDUTRCENABLEGROUPTX()
        {
        }
        
        public PDUTRCENABLEGROUPTX(TRCENTRYTYPE item, ItemChoiceType itemElementName, TRCENTRYTYPE mULTIPLEXERSWITCHCODE, TRCENTRYTYPE sOURCESWITCH)
        {
            this.item = item;
            this.itemElementName = itemElementName;
            this.mULTIPLEXERSWITCHCODE = mULTIPLEXERSWITCHCODE;
            this.sOURCESWITCH = sOURCESWITCH;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SW-ENABLE", typeof(TRCENTRYTYPE), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TX-ENABLE", typeof(TRCENTRYTYPE), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public TRCENTRYTYPE Item
        {
            get
            {
                return this.item;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("Item");
                }
                if ((this.item != value))
                {
                    this.item = value;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName
        {
            get
            {
                return this.itemElementName;
            }
            set
            {
                if ((this.itemElementName != value))
                {
                    this.itemElementName = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MULTIPLEXER-SWITCH-CODE", Order=2)]
        public TRCENTRYTYPE MULTIPLEXERSWITCHCODE
        {
            get
            {
                return this.mULTIPLEXERSWITCHCODE;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("MULTIPLEXERSWITCHCODE");
                }
                if ((this.mULTIPLEXERSWITCHCODE != value))
                {
                    this.mULTIPLEXERSWITCHCODE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SOURCE-SWITCH", Order=3)]
        public TRCENTRYTYPE SOURCESWITCH
        {
            get
            {
                return this.sOURCESWITCH;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("SOURCESWITCH");
                }
                if ((this.sOURCESWITCH != value))
                {
                    this.sOURCESWITCH = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-ENTRIES-RX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-ENTRIES-RX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true, ElementName="PDUTRCENTRIESRX")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUTRCENTRIESRX : ABSTRACTTRCENTRIESTYPE
    {
        
        private PDUTRCCRCGROUPRX cRCGROUP;
        
        private PDUTRCUPDATEBITGROUPRX uPDATEBITGROUP;
        
        private PDUTRCSTATUSGROUPRX sTATUSGROUP;
        
        private PDUTRCRAWDATAGROUPRX rAWDATAGROUP;

        private PDUTRCGLOBALTIMESYNCGROUPRX gTSGROUP;

        public PDUTRCENTRIESRX()
        {
        }
        
        public PDUTRCENTRIESRX(PDUTRCCRCGROUPRX cRCGROUP, PDUTRCUPDATEBITGROUPRX uPDATEBITGROUP, PDUTRCSTATUSGROUPRX sTATUSGROUP, PDUTRCRAWDATAGROUPRX rAWDATAGROUP, PDUTRCGLOBALTIMESYNCGROUPRX gTSGROUP)
        {
            this.cRCGROUP = cRCGROUP;
            this.uPDATEBITGROUP = uPDATEBITGROUP;
            this.sTATUSGROUP = sTATUSGROUP;
            this.rAWDATAGROUP = rAWDATAGROUP;
            this.gTSGROUP = gTSGROUP;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CRC-GROUP", Order=0)]
        public PDUTRCCRCGROUPRX CRCGROUP
        {
            get
            {
                return this.cRCGROUP;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("CRCGROUP");
                }
                if ((this.cRCGROUP != value))
                {
                    this.cRCGROUP = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UPDATE-BIT-GROUP", Order=1)]
        public PDUTRCUPDATEBITGROUPRX UPDATEBITGROUP
        {
            get
            {
                return this.uPDATEBITGROUP;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("UPDATEBITGROUP");
                }
                if ((this.uPDATEBITGROUP != value))
                {
                    this.uPDATEBITGROUP = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("STATUS-GROUP", Order=2)]
        public PDUTRCSTATUSGROUPRX STATUSGROUP
        {
            get
            {
                return this.sTATUSGROUP;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("STATUSGROUP");
                }
                if ((this.sTATUSGROUP != value))
                {
                    this.sTATUSGROUP = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RAW-DATA-GROUP", Order=3)]
        public PDUTRCRAWDATAGROUPRX RAWDATAGROUP
        {
            get
            {
                return this.rAWDATAGROUP;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("RAWDATAGROUP");
                }
                if ((this.rAWDATAGROUP != value))
                {
                    this.rAWDATAGROUP = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GTS-GROUP", Order=4)]
        public PDUTRCGLOBALTIMESYNCGROUPRX GTSGROUP
        {
            get
            {
                return this.gTSGROUP;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("GTSGROUP");
                }
                if ((this.gTSGROUP != value))
                {
                    this.gTSGROUP = value;
                }
            }
        }
    }
}
