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
    [XmlRoot(Namespace = "", IsNullable = true, ElementName = "TrcFeature")]
    [XmlType(TypeName = "TrcFeature")]
    [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class TrcFeature : object
    {
        string trcFileHierarchy;
        TrcFeatureCODING_TYPE cODING_TYPE;
        string dataType;
        string variableName;
        string type;
        bool tunable;

        public TrcFeature()
        {
            this.Type = "TRCFeature";
            this.Tunable = false;
        }

        [XmlElementAttribute(ElementName = "TrcFileHierarchy")]
        public string TrcFileHierarchy
        {
            get
            {
                return this.trcFileHierarchy;
            }
            set
            {
                if ((this.trcFileHierarchy != value))
                {
                    this.trcFileHierarchy = value;
                }
            }
        }

        [XmlElementAttribute(ElementName = "CODING_TYPE")]
        public TrcFeatureCODING_TYPE CodingType
        {
            get
            {
                return this.cODING_TYPE;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("CODING_TYPE");
                }
                else if ((object.ReferenceEquals(this.cODING_TYPE, value) != true))
                {
                    this.cODING_TYPE = value;
                }
            }
        }

        [XmlElementAttribute(ElementName = "DataType")]
        public string DataType
        {
            get
            {
                return this.dataType;
            }
            set
            {
                if ((this.dataType != value))
                {
                    this.dataType = value;
                }
            }
        }

        [XmlElementAttribute(ElementName = "VariableName")]
        public string VariableName
        {
            get
            {
                return this.variableName;
            }
            set
            {
                if ((this.variableName != value))
                {
                    this.variableName = value;
                }
            }
        }

        [XmlAttributeAttribute(AttributeName = "Type")]
        public string Type
        {
            get
            {
                return this.type;
            }
            set
            {
                if ((this.type != value))
                {
                    this.type = value;
                }
            }
        }

        [XmlAttributeAttribute(AttributeName = "Tunable")]
        public bool Tunable
        {
            get
            {
                return this.tunable;
            }
            set
            {
                if ((this.tunable != value))
                {
                    this.tunable = value;
                }
            }
        }
    }
}
