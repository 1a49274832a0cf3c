using System.Xml.Serialization;
using torneTec.BusNavigator.Automation;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Class holds all Informations to combine with a monitor fe. sync with parent
    /// </summary>
    public class UAMonitor
    {
        #region Member
        /// <summary>
        /// Not serialized into the XML? It is: only IsMonitoring is ignored. ViewVisible defaults
        /// to false.
        /// </summary>
        private bool m_ViewVisible;
        private bool m_IsMonitoring;
        /// <summary>
        /// Defaults to true, so monitors follow the parent unless the XML says otherwise.
        /// </summary>
        private bool m_SyncMonitoringWithParent = true;
        /// <summary>
        /// String defaults used until loaded values replace them; the values are not checked
        /// against a fixed set.
        /// </summary>
        private string m_RingBufferType = "RecordSizeBuffer";
        private string m_RingBufferMode = "Continious";
        /// <summary>
        /// Default size 200 and time 20; which one applies presumably depends on RingBufferType,
        /// but nothing here enforces it.
        /// </summary>
        private double m_RingBufferSizeValue = 200;
        private double m_RingBufferTimeValue = 20;
        private string m_MonitorName = string.Empty;
        private ProtocolType m_ProtocolType;
        #endregion
        #region Properties
        /// <summary>
        /// Gets or sets the monitoring window should be shown or not
        /// </summary>
        [XmlAttribute("ViewVisible")]
        public bool ViewVisible
        {
            get { return m_ViewVisible; }
            set { m_ViewVisible = value; }
        }
        /// <summary>
        /// Gets or sets the monitoring shall be started or not
        /// </summary>
        [XmlIgnore]
        public bool IsMonitoring
        {
            get { return m_IsMonitoring; }
            set { m_IsMonitoring = value; }
        }
        /// <summary>
        /// Gets or sets the sync monitoring with parent window or not
        /// </summary>
        [XmlAttribute("SyncMonitoringWithParent")]
        public bool SyncMonitoringWithParent
        {
            get { return m_SyncMonitoringWithParent; }
            set { m_SyncMonitoringWithParent = value; }
        }
        /// <summary>
        /// Gets or sets the used ringbuffer type
        /// </summary>
        [XmlAttribute("RingBufferType")]
        public string RingBufferType
        {
            get { return m_RingBufferType; }
            set { m_RingBufferType = value; }
        }
        /// <summary>
        /// Gets or sets the used ringbuffer mode
        /// </summary>
        [XmlAttribute("RingBufferMode")]
        public string RingBufferMode
        {
            get { return m_RingBufferMode; }
            set { m_RingBufferMode = value; }
        }
        /// <summary>
        /// Gets or sets the used ringbuffer size value
        /// </summary>
        [XmlAttribute("RingBufferSizeValue")]
        public double RingBufferSizeValue
        {
            get { return m_RingBufferSizeValue; }
            set { m_RingBufferSizeValue = value; }
        }
        /// <summary>
        /// Gets or sets the used ringbuffer time value
        /// </summary>
        [XmlAttribute("RingBufferTimeValue")]
        public double RingBufferTimeValue
        {
            get { return m_RingBufferTimeValue; }
            set { m_RingBufferTimeValue = value; }
        }
        #endregion
        /// <summary>
        /// Gets or sets the protocoltype of this monitor
        /// </summary>
        [XmlAttribute("ProtocolType")]
        public ProtocolType ProtocolType
        {
            get { return m_ProtocolType; }
            set { m_ProtocolType = value; }
        }
        [XmlAttribute("Name")]
        public string Name
        {
            get
            {
                return m_MonitorName;
            }
            set
            {
                m_MonitorName = value;
            }
        }
        /// <summary>
        /// Copies fields directly into the target; Name is not among the copied fields.
        /// </summary>
        public void CopyTo(UAMonitor objectToCopy)
        {
            if (objectToCopy == null)
            {
                objectToCopy = new UAMonitor();
            }

            // IsMonitoring is copied although it is never saved, so a copy keeps the runtime
            // state.
            objectToCopy.m_IsMonitoring = m_IsMonitoring;
            objectToCopy.m_RingBufferMode = m_RingBufferMode;
            objectToCopy.m_RingBufferSizeValue = m_RingBufferSizeValue;
            objectToCopy.m_RingBufferTimeValue = m_RingBufferTimeValue;
            objectToCopy.m_RingBufferType = m_RingBufferType;
            objectToCopy.m_SyncMonitoringWithParent = m_SyncMonitoringWithParent;
            objectToCopy.m_ViewVisible = m_ViewVisible;
            objectToCopy.m_ProtocolType = m_ProtocolType;
        }
    }
}
