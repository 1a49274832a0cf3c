using System;
using System.Xml.Serialization;
using System.Xml;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Describes how LIN monitoring is switched on; the defaults apply when elements are missing
    /// from the XML.
    /// </summary>
    public class LINMonitoringEnable
    {
        /// <summary>
        /// Default type is "TRCFeature" and tunable is true.
        /// </summary>
        private string m_Type = "TRCFeature";
        private bool m_Tunable = true;
        /// <summary>
        /// Empty rather than null, so callers may read it without a null check.
        /// </summary>
        private string m_TrcFileHierarchy = string.Empty;
        #region Properties
        /// <summary>
        /// gets or sets type for the used linmonitoring mode
        /// </summary>
        [XmlAttribute("Type")]
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        /// <summary>
        /// gets or sets tunable flag for parameter
        /// </summary>
        [XmlElement("Tunable")]
        public bool Tunable
        {
            get { return m_Tunable; }
            set { m_Tunable = value; }
        }
        /// <summary>
        /// gets or sets TrcFileHierarchy for parameter
        /// </summary>
        [XmlElement("TrcFileHierarchy")]
        public string TrcFileHierarchy
        {
            get { return m_TrcFileHierarchy; }
            set { m_TrcFileHierarchy = value; }
        }
        #endregion
    }
}
