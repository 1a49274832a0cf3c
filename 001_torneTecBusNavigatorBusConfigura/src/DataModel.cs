namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="TrcFeatureCODING_TYPE")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class TrcFeatureCODING_TYPE {
        
        private List<TrcFeatureCODING_TYPECOMPU_SCALE> cOMPU_SCALE;      
        private List<TrcFeatureCODING_TYPECOMPU_CONST> cOMPU_CONST;

        public TrcFeatureCODING_TYPE()
        {
        }

        public TrcFeatureCODING_TYPE(List<TrcFeatureCODING_TYPECOMPU_SCALE> cOMPU_SCALE, List<TrcFeatureCODING_TYPECOMPU_CONST> cOMPU_CONST)
        {
            CompuScale = cOMPU_SCALE;
            CompuConst = cOMPU_CONST;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("COMPU_SCALE", Order=0)]
        public List<TrcFeatureCODING_TYPECOMPU_SCALE> CompuScale
        {
            get
            {
                return this.cOMPU_SCALE;
            }
            set
            {
                if ((ReferenceEquals(this.cOMPU_SCALE, value) != true)) {
                    this.cOMPU_SCALE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("COMPU_CONST", Order=1)]
        public List<TrcFeatureCODING_TYPECOMPU_CONST> CompuConst
        {
            get
            {
                return this.cOMPU_CONST;
            }
            set
            {
                if ((ReferenceEquals(this.cOMPU_CONST, value) != true)) {
                    this.cOMPU_CONST = value;
                }
            }
        }

    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="TrcFeatureCODING_TYPECOMPU_CONST")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class TrcFeatureCODING_TYPECOMPU_CONST {
        
        private float upperLimit;
        
        private float lowerLimit;

        private string vT;

        public TrcFeatureCODING_TYPECOMPU_CONST()
        {
        }
        
        public TrcFeatureCODING_TYPECOMPU_CONST(float upperLimit, float lowerLimit, string vT)
        {
            UpperLimit = upperLimit;
            LowerLimit = lowerLimit;
            VT = vT;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="UpperLimit")]
        public float UpperLimit
        {
            get
            {
                return this.upperLimit;
            }
            set
            {
                if (this.upperLimit != value)
                {
                    this.upperLimit = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="LowerLimit")]
        public float LowerLimit
        {
            get
            {
                return this.lowerLimit;
            }
            set
            {
                if (this.lowerLimit != value)
                {
                    this.lowerLimit = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="VT")]
        public string VT
        {
            get
            {
                return this.vT;
            }
            set
            {
                if (this.vT != value)
                {
                    this.vT = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="TrcFeatureCODING_TYPECOMPU_SCALE")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class TrcFeatureCODING_TYPECOMPU_SCALE {
        
        private float upperLimit;
        
        private float lowerLimit;
        
        private float scale;
        
        private string unit;

        public TrcFeatureCODING_TYPECOMPU_SCALE()
        {
            Scale = 1;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="UpperLimit")]
        public float UpperLimit {
            get {
                return this.upperLimit;
            }
            set {
                if (this.upperLimit != value) {
                    this.upperLimit = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="LowerLimit")]
        public float LowerLimit {
            get {
                return this.lowerLimit;
            }
            set {
                if (this.lowerLimit != value) {
                    this.lowerLimit = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Scale")]
        [System.ComponentModel.DefaultValueAttribute(typeof(float), "1")]
        public float Scale {
            get {
                return this.scale;
            }
            set {
                if (this.scale != value) {
                    this.scale = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Unit")]
        public string Unit {
            get {
                return this.unit;
            }
            set {
                if (this.unit != value) {
                    this.unit = value;
                }
            }
        }

    }
}
