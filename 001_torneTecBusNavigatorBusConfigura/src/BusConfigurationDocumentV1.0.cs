namespace torneTec.BusNavigator.BusConfigurationDocument {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class COMPUMETHOD {
        
        private string sHORTNAMEField;
        
        private System.Collections.Generic.List<LONGNAME> lONGNAMEField;
        
        private System.Collections.Generic.List<DESC> dESCField;
        
        private COMPUMETHODCATEGORY cATEGORYField;
        
        private System.Collections.Generic.List<SCALECONSTRTYPESCALECONSTR> pHYSCONSTRSField;
        
        private System.Collections.Generic.List<SCALECONSTRTYPESCALECONSTR> iNTERNALCONSTRSField;
        
        private COMPUMETHODCOMPUINTERNALTOPHYS cOMPUINTERNALTOPHYSField;
        
        private string uNITField;

        public COMPUMETHOD()
        {
        }


        public COMPUMETHOD(string sHORTNAME, System.Collections.Generic.List<LONGNAME> lONGNAME, System.Collections.Generic.List<DESC> dESC, COMPUMETHODCATEGORY cATEGORY, System.Collections.Generic.List<SCALECONSTRTYPESCALECONSTR> pHYSCONSTRS, System.Collections.Generic.List<SCALECONSTRTYPESCALECONSTR> iNTERNALCONSTRS, COMPUMETHODCOMPUINTERNALTOPHYS cOMPUINTERNALTOPHYS, string uNIT) {
            this.sHORTNAMEField = sHORTNAME;
            this.lONGNAMEField = lONGNAME;
            this.dESCField = dESC;
            this.cATEGORYField = cATEGORY;
            this.pHYSCONSTRSField = pHYSCONSTRS;
            this.iNTERNALCONSTRSField = iNTERNALCONSTRS;
            this.cOMPUINTERNALTOPHYSField = cOMPUINTERNALTOPHYS;
            this.uNITField = uNIT;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SHORT-NAME", Order=0)]
        public string SHORTNAME
        {
            get
            {
                return this.sHORTNAMEField;
            }
            set
            {
                if ((this.sHORTNAMEField != value))
                {
                    this.sHORTNAMEField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LONG-NAME", Order=1)]
        public System.Collections.Generic.List<LONGNAME> LONGNAME
        {
            get
            {
                return this.lONGNAMEField;
            }
            set
            {
                if ((object.ReferenceEquals(this.lONGNAMEField, value) != true))
                {
                    this.lONGNAMEField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DESC", Order=2)]
        public System.Collections.Generic.List<DESC> DESC
        {
            get
            {
                return this.dESCField;
            }
            set
            {
                if ((object.ReferenceEquals(this.dESCField, value) != true))
                {
                    this.dESCField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public COMPUMETHODCATEGORY CATEGORY
        {
            get
            {
                return this.cATEGORYField;
            }
            set
            {
                if ((this.cATEGORYField != value))
                {
                    this.cATEGORYField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("PHYS-CONSTRS", Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SCALE-CONSTR", IsNullable=false)]
        public System.Collections.Generic.List<SCALECONSTRTYPESCALECONSTR> PHYSCONSTRS
        {
            get
            {
                return this.pHYSCONSTRSField;
            }
            set
            {
                if ((object.ReferenceEquals(this.pHYSCONSTRSField, value) != true))
                {
                    this.pHYSCONSTRSField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("INTERNAL-CONSTRS", Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SCALE-CONSTR", IsNullable=false)]
        public System.Collections.Generic.List<SCALECONSTRTYPESCALECONSTR> INTERNALCONSTRS
        {
            get
            {
                return this.iNTERNALCONSTRSField;
            }
            set
            {
                if ((object.ReferenceEquals(this.iNTERNALCONSTRSField, value) != true))
                {
                    this.iNTERNALCONSTRSField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("COMPU-INTERNAL-TO-PHYS", Order=6)]
        public COMPUMETHODCOMPUINTERNALTOPHYS COMPUINTERNALTOPHYS
        {
            get
            {
                return this.cOMPUINTERNALTOPHYSField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("COMPUINTERNALTOPHYS");
                }
                if ((object.ReferenceEquals(this.cOMPUINTERNALTOPHYSField, value) != true))
                {
                    this.cOMPUINTERNALTOPHYSField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string UNIT
        {
            get
            {
                return this.uNITField;
            }
            set
            {
                if ((this.uNITField != value))
                {
                    this.uNITField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class COMPUMETHODCOMPUINTERNALTOPHYS {
        
        private System.Collections.Generic.List<COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE> cOMPUSCALESField;

        public COMPUMETHODCOMPUINTERNALTOPHYS()
        {
        }


        public COMPUMETHODCOMPUINTERNALTOPHYS(System.Collections.Generic.List<COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE> cOMPUSCALES) {
            this.cOMPUSCALESField = cOMPUSCALES;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("COMPU-SCALES", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("COMPU-SCALE", IsNullable=false)]
        public System.Collections.Generic.List<COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE> COMPUSCALES
        {
            get
            {
                return this.cOMPUSCALESField;
            }
            set
            {
                if ((object.ReferenceEquals(this.cOMPUSCALESField, value) != true))
                {
                    this.cOMPUSCALESField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPUCONST {
        
        private object[] itemsField;

        public COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPUCONST()
        {
        }


        public COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPUCONST(object[] items) {
            this.itemsField = items;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("V", typeof(double), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("VT", typeof(string), Order=0)]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                if ((this.itemsField != value))
                {
                    this.itemsField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFS {
        private COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFSCOMPUNUMERATOR cOMPUNUMERATORField;
        
        private COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFSCOMPUDENOMINATOR cOMPUDENOMINATORField;

        public COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFS()
        {
        }


        public COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFS(COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFSCOMPUNUMERATOR cOMPUNUMERATOR, COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFSCOMPUDENOMINATOR cOMPUDENOMINATOR) {
            this.cOMPUNUMERATORField = cOMPUNUMERATOR;
            this.cOMPUDENOMINATORField = cOMPUDENOMINATOR;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("COMPU-NUMERATOR", Order=0)]
        public COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFSCOMPUNUMERATOR COMPUNUMERATOR
        {
            get
            {
                return this.cOMPUNUMERATORField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("COMPUNUMERATOR");
                }
                if ((object.ReferenceEquals(this.cOMPUNUMERATORField, value) != true))
                {
                    this.cOMPUNUMERATORField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("COMPU-DENOMINATOR", Order=1)]
        public COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFSCOMPUDENOMINATOR COMPUDENOMINATOR
        {
            get
            {
                return this.cOMPUDENOMINATORField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("COMPUDENOMINATOR");
                }
                if ((object.ReferenceEquals(this.cOMPUDENOMINATORField, value) != true))
                {
                    this.cOMPUDENOMINATORField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFSCOMPUDENOMINATOR {
        
        private object[] itemsField;

        public COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFSCOMPUDENOMINATOR()
        {
        }


        public COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFSCOMPUDENOMINATOR(object[] items) {
            this.itemsField = items;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("V", typeof(double), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("VT", typeof(string), Order=0)]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                if ((this.itemsField != value))
                {
                    this.itemsField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFSCOMPUNUMERATOR {
        
        private object[] itemsField;

        public COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFSCOMPUNUMERATOR()
        {
        }


        public COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFSCOMPUNUMERATOR(object[] items) {
            this.itemsField = items;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("V", typeof(double), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("VT", typeof(string), Order=0)]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                if ((this.itemsField != value))
                {
                    this.itemsField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects")]
    [System.Xml.Serialization.XmlRootAttribute("COMPU-METHODS", Namespace="http://www.tornetec.de/commonDataTypeObjects", IsNullable=false, ElementName="COMPUMETHODS")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class COMPUMETHODS {
        
        private System.Collections.Generic.List<COMPUMETHOD> cOMPUMETHODField;

        public COMPUMETHODS()
        {
        }


        public COMPUMETHODS(System.Collections.Generic.List<COMPUMETHOD> cOMPUMETHOD) {
            this.cOMPUMETHODField = cOMPUMETHOD;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("COMPU-METHOD", Order=0)]
        public System.Collections.Generic.List<COMPUMETHOD> COMPUMETHOD
        {
            get
            {
                return this.cOMPUMETHODField;
            }
            set
            {
                if ((object.ReferenceEquals(this.cOMPUMETHODField, value) != true))
                {
                    this.cOMPUMETHODField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.Xml.Serialization.XmlRootAttribute("CONNECTOR-REF", Namespace="http://www.tornetec.de/ExpSWCfgFile", IsNullable=false, ElementName="CONNECTORREF")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class CONNECTORREF {
        
        private string iDREFField;

        public CONNECTORREF()
        {
        }


        public CONNECTORREF(string iDREF) {
            this.iDREFField = iDREF;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ID-REF", DataType="IDREF")]
        public string IDREF
        {
            get
            {
                return this.iDREFField;
            }
            set
            {
                if ((this.iDREFField != value))
                {
                    this.iDREFField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CONNECTOR-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class CONNECTORTYPE {
        
        private CHANNELREF cHANNELREFField;
        
        private CONTROLLERREF cONTROLLERREFField;
        
        private System.Collections.Generic.List<ECUPORTTYPE> iNPUTSField;
        
        private System.Collections.Generic.List<ECUPORTTYPE> oUTPUTSField;
        
        private System.Collections.Generic.List<ECUPORTTYPE> mONITORINGField;
        
        private string iDField;

        public CONNECTORTYPE()
        {
        }


        public CONNECTORTYPE(CHANNELREF cHANNELREF, CONTROLLERREF cONTROLLERREF, System.Collections.Generic.List<ECUPORTTYPE> iNPUTS, System.Collections.Generic.List<ECUPORTTYPE> oUTPUTS, System.Collections.Generic.List<ECUPORTTYPE> mONITORING, string iD) {
            this.cHANNELREFField = cHANNELREF;
            this.cONTROLLERREFField = cONTROLLERREF;
            this.iNPUTSField = iNPUTS;
            this.oUTPUTSField = oUTPUTS;
            this.mONITORINGField = mONITORING;
            this.iDField = iD;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CHANNEL-REF", Order=0)]
        public CHANNELREF CHANNELREF
        {
            get
            {
                return this.cHANNELREFField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("CHANNELREF");
                }
                if ((object.ReferenceEquals(this.cHANNELREFField, value) != true))
                {
                    this.cHANNELREFField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CONTROLLER-REF", Order=1)]
        public CONTROLLERREF CONTROLLERREF
        {
            get
            {
                return this.cONTROLLERREFField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("CONTROLLERREF");
                }
                if ((object.ReferenceEquals(this.cONTROLLERREFField, value) != true))
                {
                    this.cONTROLLERREFField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2, ElementName="INPUTS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("INPUT-PORT", IsNullable=false)]
        public System.Collections.Generic.List<ECUPORTTYPE> INPUTS
        {
            get
            {
                return this.iNPUTSField;
            }
            set
            {
                if ((object.ReferenceEquals(this.iNPUTSField, value) != true))
                {
                    this.iNPUTSField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3, ElementName="OUTPUTS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("OUTPUT-PORT", IsNullable=false)]
        public System.Collections.Generic.List<ECUPORTTYPE> OUTPUTS
        {
            get
            {
                return this.oUTPUTSField;
            }
            set
            {
                if ((object.ReferenceEquals(this.oUTPUTSField, value) != true))
                {
                    this.oUTPUTSField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=4, ElementName="MONITORING")]
        [System.Xml.Serialization.XmlArrayItemAttribute("MONITORING-PORT", IsNullable=false)]
        public System.Collections.Generic.List<ECUPORTTYPE> MONITORING
        {
            get
            {
                return this.mONITORINGField;
            }
            set
            {
                if ((object.ReferenceEquals(this.mONITORINGField, value) != true))
                {
                    this.mONITORINGField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID", AttributeName="ID")]
        public string ID
        {
            get
            {
                return this.iDField;
            }
            set
            {
                if ((this.iDField != value))
                {
                    this.iDField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class CONTROLLERREF {
        
        private string iDREFField;

        public CONTROLLERREF()
        {
        }


        public CONTROLLERREF(string iDREF) {
            this.iDREFField = iDREF;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ID-REF", DataType="IDREF")]
        public string IDREF
        {
            get
            {
                return this.iDREFField;
            }
            set
            {
                if ((this.iDREFField != value))
                {
                    this.iDREFField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CONTROLLER-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.Xml.Serialization.XmlRootAttribute("CONTROLLER-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile", IsNullable=true, ElementName="CONTROLLERTYPE")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class CONTROLLERTYPE : SIMULATIONELEMENTTYPE {
        private string sHORTNAMEField;
        
        private System.Collections.Generic.List<LONGNAME> lONGNAMEField;
        
        private System.Collections.Generic.List<DESC> dESCField;
        
        private string cONTROLLERMODELField;
        
        private string iDField;

        public CONTROLLERTYPE()
        {
        }


        public CONTROLLERTYPE(string sHORTNAME, System.Collections.Generic.List<LONGNAME> lONGNAME, System.Collections.Generic.List<DESC> dESC, string cONTROLLERMODEL, string iD) {
            this.sHORTNAMEField = sHORTNAME;
            this.lONGNAMEField = lONGNAME;
            this.dESCField = dESC;
            this.cONTROLLERMODELField = cONTROLLERMODEL;
            this.iDField = iD;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SHORT-NAME", Namespace="http://www.tornetec.de/commonDataTypeObjects", Order=0)]
        public string SHORTNAME
        {
            get
            {
                return this.sHORTNAMEField;
            }
            set
            {
                if ((this.sHORTNAMEField != value))
                {
                    this.sHORTNAMEField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LONG-NAME", Namespace="http://www.tornetec.de/commonDataTypeObjects", Order=1)]
        public System.Collections.Generic.List<LONGNAME> LONGNAME
        {
            get
            {
                return this.lONGNAMEField;
            }
            set
            {
                if ((object.ReferenceEquals(this.lONGNAMEField, value) != true))
                {
                    this.lONGNAMEField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DESC", Namespace="http://www.tornetec.de/commonDataTypeObjects", Order=2)]
        public System.Collections.Generic.List<DESC> DESC
        {
            get
            {
                return this.dESCField;
            }
            set
            {
                if ((object.ReferenceEquals(this.dESCField, value) != true))
                {
                    this.dESCField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CONTROLLER-MODEL", Order=3)]
        public string CONTROLLERMODEL
        {
            get
            {
                return this.cONTROLLERMODELField;
            }
            set
            {
                if ((this.cONTROLLERMODELField != value))
                {
                    this.cONTROLLERMODELField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID", AttributeName="ID")]
        public string ID
        {
            get
            {
                return this.iDField;
            }
            set
            {
                if ((this.iDField != value))
                {
                    this.iDField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DESC {
        
        private string tYPEField;
        
        private string valueField;

        public DESC()
        {
        }


        public DESC(string tYPE, string value) {
            this.tYPEField = tYPE;
            this.valueField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN", AttributeName="TYPE")]
        public string TYPE
        {
            get
            {
                return this.tYPEField;
            }
            set
            {
                if ((this.tYPEField != value))
                {
                    this.tYPEField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                if ((this.valueField != value))
                {
                    this.valueField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ECU-PORT-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ECUPORTTYPE {
        
        private FRAMEREF fRAMEREFField;
        
        private EXTERNALFRAMETRIGGERINGREF eXTERNALFRAMETRIGGERINGREFField;
        
        private System.Collections.Generic.List<INCLUDEDPDUTYPE> iNCLUDEDPDUSField;
        
        private string iDField;

        public ECUPORTTYPE()
        {
        }


        public ECUPORTTYPE(FRAMEREF fRAMEREF, EXTERNALFRAMETRIGGERINGREF eXTERNALFRAMETRIGGERINGREF, System.Collections.Generic.List<INCLUDEDPDUTYPE> iNCLUDEDPDUS, string iD) {
            this.fRAMEREFField = fRAMEREF;
            this.eXTERNALFRAMETRIGGERINGREFField = eXTERNALFRAMETRIGGERINGREF;
            this.iNCLUDEDPDUSField = iNCLUDEDPDUS;
            this.iDField = iD;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FRAME-REF", Order=0)]
        public FRAMEREF FRAMEREF
        {
            get
            {
                return this.fRAMEREFField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("FRAMEREF");
                }
                if ((object.ReferenceEquals(this.fRAMEREFField, value) != true))
                {
                    this.fRAMEREFField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EXTERNAL-FRAME-TRIGGERING-REF", Order=1)]
        public EXTERNALFRAMETRIGGERINGREF EXTERNALFRAMETRIGGERINGREF
        {
            get
            {
                return this.eXTERNALFRAMETRIGGERINGREFField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("EXTERNALFRAMETRIGGERINGREF");
                }
                if ((object.ReferenceEquals(this.eXTERNALFRAMETRIGGERINGREFField, value) != true))
                {
                    this.eXTERNALFRAMETRIGGERINGREFField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("INCLUDED-PDUS", Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("INCLUDED-PDU", IsNullable=false)]
        public System.Collections.Generic.List<INCLUDEDPDUTYPE> INCLUDEDPDUS
        {
            get
            {
                return this.iNCLUDEDPDUSField;
            }
            set
            {
                if ((object.ReferenceEquals(this.iNCLUDEDPDUSField, value) != true))
                {
                    this.iNCLUDEDPDUSField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID", AttributeName="ID")]
        public string ID
        {
            get
            {
                return this.iDField;
            }
            set
            {
                if ((this.iDField != value))
                {
                    this.iDField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.Xml.Serialization.XmlRootAttribute("ECU-REF", Namespace="http://www.tornetec.de/ExpSWCfgFile", IsNullable=false, ElementName="ECUREF")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ECUREF {
        
        private string iDREFField;

        public ECUREF()
        {
        }


        public ECUREF(string iDREF) {
            this.iDREFField = iDREF;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ID-REF", DataType="IDREF")]
        public string IDREF
        {
            get
            {
                return this.iDREFField;
            }
            set
            {
                if ((this.iDREFField != value))
                {
                    this.iDREFField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ECUTYPE2))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ECU-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ECUTYPE : NAMEDELEMENTTYPE
    {
        private System.Collections.Generic.List<CONNECTORTYPE> cONNECTORSField;

        public ECUTYPE()
        {
        }


        public ECUTYPE(System.Collections.Generic.List<CONNECTORTYPE> cONNECTORS) {
            this.cONNECTORSField = cONNECTORS;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0, ElementName="CONNECTORS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("CONNECTOR", IsNullable=false)]
        public System.Collections.Generic.List<CONNECTORTYPE> CONNECTORS
        {
            get
            {
                return this.cONNECTORSField;
            }
            set
            {
                if ((object.ReferenceEquals(this.cONNECTORSField, value) != true))
                {
                    this.cONNECTORSField = value;
                }
            }
        }
    }
}
