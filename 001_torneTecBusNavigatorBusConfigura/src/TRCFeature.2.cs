/*
 * Serializable description of one TRC entry for a signal: its tunable flag and type as XML
 * attributes, and its file hierarchy, coding type, data type and variable name as child elements.
 * Every member is a plain field-backed property, and the empty constructor sets nothing.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This class is outdated please use BusSystemSignals.TRCFile
    /// </summary>
    public class TRCFeature
    {
        /// <summary>
        /// Determinates if the Signal is tunable
        /// </summary>
        bool m_Tunable;
        /// <summary>
        /// These fields have no initializers, so until a setter runs, the strings and the coding
        /// type are null and Tunable is false.
        /// </summary>
        string m_Type;
        BusSystemCodingType m_CodingType;
        string m_TrcFileHierarchy;
        string m_VariableName;
        string m_DataType;
        /// <summary>
        /// The parameterless constructor lets XmlSerializer create the object before it fills the
        /// properties.
        /// </summary>
        public TRCFeature()
        {
        }
        /// <summary>
        /// gets or sets  tunable id multiple signal instances
        /// </summary>
        [XmlAttribute("Tunable", typeof(bool))]
        public bool Tunable
        {
            get
            {
                return m_Tunable;
            }
            set
            {
                m_Tunable = value;
            }
        }

        /// <summary>
        /// Serialized as an attribute beside Tunable; every other property below is a child
        /// element.
        /// </summary>
        [XmlAttribute("Type")]
        public String Type
        {
            set
            {
                m_Type = value;
            }
            get
            {
                return m_Type;
            }
        }

        [XmlElement("TrcFileHierarchy")]
        public String TrcFileHierarchy
        {
            set
            {
                m_TrcFileHierarchy = value;
            }
            get
            {
                return m_TrcFileHierarchy;
            }
        }

        /// <summary>
        /// Get  the Coding Type
        /// </summary>
        [XmlElement("CODING_TYPE")]
        public BusSystemCodingType CodingType
        {
            // Holds a reference to the object it is given; nothing is cloned.
            set
            {
                m_CodingType = value;
            }
            get
            {
                return m_CodingType;
            }
        }

        [XmlElement("DataType")]
        public String DataType
        {
            get { return m_DataType; }
            set { m_DataType = value; }
        }
        /// <summary>
        /// Stored as given; the class does not check the name against the hierarchy.
        /// </summary>
        [XmlElement("VariableName")]
        public String VariableName
        {
            get { return m_VariableName; }
            set { m_VariableName = value; }
        }
    }
}
