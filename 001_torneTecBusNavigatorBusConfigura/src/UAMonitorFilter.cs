using System.Xml.Serialization;
using torneTec.BusNavigator.Automation;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Class holds the information of one monitor filter 
    /// </summary>
    public class UAMonitorFilter
    {
        #region member
        /// <summary>
        /// Written as an XML attribute, so it is false when the attribute is absent.
        /// </summary>
        private bool m_IsActive;
        private string m_Name = string.Empty;
        private ProtocolType m_ProtocolType;
        /// <summary>
        /// Child objects are created up front so CopyTo and the serializer can fill them without
        /// null checks.
        /// </summary>
        private UAFilterConditions m_UAFilterConditions = new UAFilterConditions();
        private UAMonitor m_UAMonitor = new UAMonitor();
        /// <summary>
        /// A setter exists, so loading or outside code may replace this with null;
        /// UAMonitorFilters.CopyTo would then throw.
        /// </summary>
        private UALoggingConfigs m_LoggingConfigs = new UALoggingConfigs();
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the activation of this monitor filter
        /// </summary>
        [XmlAttribute("IsActive")]
        public bool IsActive
        {
            get { return m_IsActive; }
            set { m_IsActive = value; }
        }
        /// <summary>
        /// Gets or sets the ProtocolType for this monitor filter
        /// </summary>
        [XmlAttribute("ProtocolType")]
        public ProtocolType ProtocolType
        {
            get { return m_ProtocolType; }
            set { m_ProtocolType = value; }
        }
        /// <summary>
        /// Gets or sets the name of this monitor filter
        /// </summary>
        [XmlElement("Name")]
        public string Name
        {
            // Written as a child element, unlike IsActive and ProtocolType, which are attributes.
            get { return m_Name; }
            set { m_Name = value; }
        }
        /// <summary>
        /// Gets or sets the m_UAFilterConditions of this monitor filter
        /// </summary>
        [XmlElement("UAFilterConditions")]
        public UAFilterConditions UAFilterConditions
        {
            get { return m_UAFilterConditions; }
            set { m_UAFilterConditions = value; }
        }
        /// <summary>
        /// Gets or sets the m_UAMonitor of this monitor filter
        /// </summary>
        [XmlElement("UAMonitor")]
        public UAMonitor UAMonitor
        {
            get { return m_UAMonitor; }
            set { m_UAMonitor = value; }
        }
        [XmlElement("UALoggingConfigs")]
        public UALoggingConfigs LoggingConfigs
        {
            get
            {
                return m_LoggingConfigs;
            }
            set
            {
                m_LoggingConfigs = value;
            }
        }
        #endregion
    }
}
