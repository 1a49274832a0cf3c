using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Class to map version information details
    /// </summary>
    public class VersionInformation
    {
        /// <summary>
        /// Each version is stored as free text; a missing element leaves the value null.
        /// </summary>
        string matlabVersion;
        string rtiMMSUVersion;
        string rtiLINMMVersion;
        string rtiCANMMVersion;
        string xmlVersion;
        string xsdVersion;

        /// <summary>
        /// Property to get matlab version
        /// </summary>
        [XmlElement("Matlab")]
        public string MatlabVersion
        {
            get
            {
                return matlabVersion;
            }

            set
            {
                matlabVersion = value;
            }
        }

        /// <summary>
        /// Property to get rti MM SU version
        /// </summary>
        [XmlElement("RTIMMSU")]
        public string RTIMMSUVersion
        {
            get
            {
                return rtiMMSUVersion;
            }

            set
            {
                rtiMMSUVersion = value;
            }
        }

        /// <summary>
        /// Property to get rti Can MM version
        /// </summary>
        [XmlElement("RTICANMM")]
        public string RTICANMMVersion
        {
            get
            {
                return rtiCANMMVersion;
            }

            set
            {
                rtiCANMMVersion = value;
            }
        }

        /// <summary>
        /// Property to get rti LIN MM version
        /// </summary>
        [XmlElement("RTILINMM")]
        public string RTILINMMVersion
        {
            get
            {
                return rtiLINMMVersion;
            }

            set
            {
                rtiLINMMVersion = value;
            }
        }

        /// <summary>
        /// Property to get xml version
        /// </summary>
        [XmlElement("XML")]
        public string XMLVersion
        {
            // XMLVersion and XSDVersion are separate elements, so a document can record a
            // different XML version and schema version.
            get
            {
                return xmlVersion;
            }

            set
            {
                xmlVersion = value;
            }
        }

        /// <summary>
        /// Property to get xsd version
        /// </summary>
        [XmlElement("XSD")]
        public string XSDVersion
        {
            get
            {
                return xsdVersion;
            }

            set
            {
                xsdVersion = value;
            }
        }
    } 
}
