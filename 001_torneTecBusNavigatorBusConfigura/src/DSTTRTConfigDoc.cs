using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [GeneratedCode("wscf", "0.7.6319.1")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, TypeName = "ISignalCOMPU_TYPE")]
    [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ISignalCOMPU_TYPE : object
    {
        System.Collections.Generic.List<ISignalCOMPU_TYPECOMPU_SCALE> cOMPU_SCALE;
        System.Collections.Generic.List<ISignalCOMPU_TYPECOMPU_CONST> cOMPU_CONST;

        public ISignalCOMPU_TYPE()
        {
        }

        public ISignalCOMPU_TYPE(System.Collections.Generic.List<ISignalCOMPU_TYPECOMPU_SCALE> cOMPU_SCALE, System.Collections.Generic.List<ISignalCOMPU_TYPECOMPU_CONST> cOMPU_CONST)
        {
            this.cOMPU_SCALE = cOMPU_SCALE;
            this.cOMPU_CONST = cOMPU_CONST;
        }

        [XmlElementAttribute("COMPU_SCALE", Order = 0)]
        public System.Collections.Generic.List<ISignalCOMPU_TYPECOMPU_SCALE> COMPU_SCALE
        {
            get
            {
                return this.cOMPU_SCALE;
            }
            set
            {
                if ((object.ReferenceEquals(this.cOMPU_SCALE, value) != true))
                {
                    this.cOMPU_SCALE = value;
                }
            }
        }

        [XmlElementAttribute("COMPU_CONST", Order = 1)]
        public System.Collections.Generic.List<ISignalCOMPU_TYPECOMPU_CONST> COMPU_CONST
        {
            get
            {
                return this.cOMPU_CONST;
            }
            set
            {
                if ((object.ReferenceEquals(this.cOMPU_CONST, value) != true))
                {
                    this.cOMPU_CONST = value;
                }
            }
        }
    }

    [GeneratedCode("wscf", "0.7.6319.1")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, TypeName = "ISignalCOMPU_TYPECOMPU_CONST")]
    [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ISignalCOMPU_TYPECOMPU_CONST : object
    {
        uint lowerLimit;
        uint upperLimit;
        string vT;

        public ISignalCOMPU_TYPECOMPU_CONST()
        {
        }

        public ISignalCOMPU_TYPECOMPU_CONST(uint lowerLimit, uint upperLimit, string vT)
        {
            this.lowerLimit = lowerLimit;
            this.upperLimit = upperLimit;
            this.vT = vT;
        }

        [XmlAttributeAttribute(AttributeName = "LowerLimit")]
        public uint LowerLimit
        {
            get
            {
                return this.lowerLimit;
            }
            set
            {
                if ((this.lowerLimit != value))
                {
                    this.lowerLimit = value;
                }
            }
        }

        [XmlAttributeAttribute(AttributeName = "UpperLimit")]
        public uint UpperLimit
        {
            get
            {
                return this.upperLimit;
            }
            set
            {
                if ((this.upperLimit != value))
                {
                    this.upperLimit = value;
                }
            }
        }

        [XmlAttributeAttribute(AttributeName = "VT")]
        public string VT
        {
            get
            {
                return this.vT;
            }
            set
            {
                if ((this.vT != value))
                {
                    this.vT = value;
                }
            }
        }
    }

    [GeneratedCode("wscf", "0.7.6319.1")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, TypeName = "ISignalCOMPU_TYPECOMPU_SCALE")]
    [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ISignalCOMPU_TYPECOMPU_SCALE : object
    {
        ulong lowerLimit;
        ulong upperLimit;
        double scale;
        double offset;
        string unit;

        public ISignalCOMPU_TYPECOMPU_SCALE()
        {
            this.Scale = 1;
            this.Offset = 0;
        }

        [XmlAttributeAttribute(AttributeName = "LowerLimit")]
        public ulong LowerLimit
        {
            get
            {
                return this.lowerLimit;
            }
            set
            {
                if ((this.lowerLimit != value))
                {
                    this.lowerLimit = value;
                }
            }
        }

        [XmlAttributeAttribute(AttributeName = "UpperLimit")]
        public ulong UpperLimit
        {
            get
            {
                return this.upperLimit;
            }
            set
            {
                if ((this.upperLimit != value))
                {
                    this.upperLimit = value;
                }
            }
        }

        [XmlAttributeAttribute(AttributeName = "Scale")]
        [System.ComponentModel.DefaultValueAttribute(1)]
        public double Scale
        {
            get
            {
                return this.scale;
            }
            set
            {
                if ((this.scale != value))
                {
                    this.scale = value;
                }
            }
        }

        [XmlAttributeAttribute(AttributeName = "Offset")]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public double Offset
        {
            get
            {
                return this.offset;
            }
            set
            {
                if ((this.offset != value))
                {
                    this.offset = value;
                }
            }
        }

        [XmlAttributeAttribute(AttributeName = "Unit")]
        public string Unit
        {
            get
            {
                return this.unit;
            }
            set
            {
                if ((this.unit != value))
                {
                    this.unit = value;
                }
            }
        }
    }
}
