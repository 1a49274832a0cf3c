using System.Xml.Serialization;
using torneTec.BusNavigator.Automation;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Class holds one logger configuration
    /// </summary>
    public class UALoggingConfig
    {
        #region Member
        #region Local vars

        /// <summary>
        /// Enum default is the first member of ProtocolType until it is set or loaded.
        /// </summary>
        private ProtocolType m_ProtocolType;
        private string m_LogFilePath;
        private string m_LogFileRelativePath;
        private bool m_Enabled;
        /// <summary>
        /// Default session duration is 10; no unit or lower bound is enforced.
        /// </summary>
        private double m_Duration = 10;
        private bool m_OverwriteEnabled;
        private bool m_ContinousLogging;
        private bool m_IsLoggingRunning;
        /// <summary>
        /// Empty rather than null, so a new logger's Name can be read without a null check.
        /// </summary>
        private string m_LoggerName = string.Empty;
        #endregion
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the protocoltype of this logger
        /// </summary>
        [XmlAttribute("ProtocolType")]
        public ProtocolType ProtocolType
        {
            get { return m_ProtocolType; }
            set { m_ProtocolType = value; }
        }
        /// <summary>
        /// Gets or sets the path of the directory for the log file
        /// </summary>
        [XmlElement("LogFilePath")]
        public string LogFilePath
        {
            get { return m_LogFilePath; }
            set { m_LogFilePath = value; }
        }

        /// <summary>
        /// Gets or sets the relative path of the directory for the log file
        /// </summary>
        [XmlElement("LogFileRelativePath")]
        public string LogFileRelativePath
        {
            get { return m_LogFileRelativePath; }
            set { m_LogFileRelativePath = value; }
        }
        /// <summary>
        /// Gets or sets the activation of this logger
        /// </summary>
        [XmlElement("Enabled")]
        public bool Enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; }
        }
        /// <summary>
        /// Gets or sets the duration of the logging session
        /// </summary>
        [XmlElement("Duration")]
        public double Duration
        {
            get { return m_Duration; }
            set { m_Duration = value; }
        }
        /// <summary>
        /// Gets or sets the behavior of the logger if the new logfiles will overwrite the old ones
        /// </summary>
        [XmlElement("OverwriteEnabled")]
        public bool OverwriteEnabled
        {
            get { return m_OverwriteEnabled; }
            set { m_OverwriteEnabled = value; }
        }
        /// <summary>
        /// Gets or sets the behavior of logger if logging shall be continous
        /// </summary>
        [XmlElement("ContinousLogging")]
        public bool ContinousLogging
        {
            get { return m_ContinousLogging; }
            set { m_ContinousLogging = value; }
        }
        /// <summary>
        /// Gets or sets the behavior if a logging session is currently running
        /// </summary>
        [XmlIgnore]
        public bool IsLoggingRunning
        {
            get { return m_IsLoggingRunning; }
            set { m_IsLoggingRunning = value; }
        }
        [XmlElement("Name")]
        public string Name
        {
            get
            {
                return m_LoggerName;
            }
            set
            {
                m_LoggerName = value;
            }
        }
        #endregion
    }
}
