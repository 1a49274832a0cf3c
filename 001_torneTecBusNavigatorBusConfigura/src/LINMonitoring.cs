using System.Xml.Serialization;
using System.Xml;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Links a LIN unique ID to its monitoring enable settings.
    /// </summary>
    public class LINMonitoring
    {
        private uint m_LINUniqueID;
        /// <summary>
        /// Null until set or loaded; no instance is created by default.
        /// </summary>
        private LINMonitoringEnable m_Enable;
        #region Properties
        /// <summary>
        /// gets or sets linuniqueid for message
        /// </summary>
        [XmlElement("LINUniqueID")]
        public uint LINUniqueID
        {
            get { return m_LINUniqueID; }
            set
            {
                m_LINUniqueID = value;
            }
        }
        /// <summary>
        /// gets or sets linmonitoring enable for messages
        /// </summary>
        [XmlElement("Enable")]
        public LINMonitoringEnable Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
        #endregion
    }
}
