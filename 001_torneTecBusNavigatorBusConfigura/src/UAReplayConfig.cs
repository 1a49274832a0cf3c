using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Class holds one Replay configuration
    /// </summary>
    public class UAReplayConfig
    {
        #region Member
        /// <summary>
        /// Both paths start null; nothing here keeps the absolute and relative forms in step.
        /// </summary>
        private string m_LogFilePath;
        private string m_LogFileRelativePath;
        /// <summary>
        /// Default repeat mode is "Passes" with one pass, so an unset config replays once.
        /// </summary>
        private string m_RepeatMode = "Passes";
        private bool m_IsActivated = false;
        /// <summary>
        /// Duration default 1 applies whatever RepeatMode is set; no unit is fixed here.
        /// </summary>
        private double m_Duration = 1;
        /// <summary>
        /// No range check: zero or negative pass counts are stored as given.
        /// </summary>
        private int m_NumberOfPasses = 1;
        private string m_ReplayName = string.Empty;
        private bool m_StartMonitoringOnReplay = false;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the absolute file path of the logfile as source for the replay
        /// </summary>
        [XmlElement("LogFilePath")]
        public string LogFilePath
        {
            get { return m_LogFilePath; }
            set { m_LogFilePath = value; }
        }
        /// <summary>
        /// Gets or sets the relative file path of the logfile as source for the replay
        /// </summary>
        [XmlElement("LogFileRelativePath")]
        public string LogFileRelativePath
        {
            get { return m_LogFileRelativePath; }
            set { m_LogFileRelativePath = value; }
        }
        /// <summary>
        /// Gets or sets the activation of this replay configuration
        /// </summary>
        [XmlElement("IsActivated")]
        public bool IsActivated
        {
            get { return m_IsActivated; }
            set { m_IsActivated = value; }
        }
        /// <summary>
        /// Gets or sets the selected repeat mode
        /// </summary>
        [XmlElement("RepeatMode")]
        public string RepeatMode
        {
            get { return m_RepeatMode; }
            set { m_RepeatMode = value; }
        }
        /// <summary>
        /// Gets or sets the duration of this replay configuration
        /// </summary>
        [XmlElement("Duration")]
        public double Duration
        {
            get { return m_Duration; }
            set { m_Duration = value; }
        }
        /// <summary>
        /// Gets or sets the number of passes
        /// </summary>
        [XmlElement("NumberOfPasses")]
        public int NumberOfPasses
        {
            get { return m_NumberOfPasses; }
            set { m_NumberOfPasses = value; }
        }
        /// <summary>
        /// Gets or sets the behavior of the monitor on replay start
        /// </summary>
        [XmlElement("StartMonitoringOnReplay")]
        public bool StartMonitoringOnReplay
        {
            get { return m_StartMonitoringOnReplay; }
            set { m_StartMonitoringOnReplay = value; }
        }
        [XmlElement("Name")]
        public string Name
        {
            get
            {
                return m_ReplayName;
            }
            set
            {
                m_ReplayName = value;
            }
        }
        #endregion
    }
}
