/*
 * Holds every logger configuration of a monitor filter and copies them into another container. The
 * list is exposed read-only so that XmlSerializer adds to it, and CopyTo creates a new
 * UALoggingConfig for each source entry.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Class holds all logger configs
    /// </summary>
    public class UALoggingConfigs
    {
        #region Member
        /// <summary>
        /// Created eagerly so that deserialization and CopyTo can add to it directly.
        /// </summary>
        private List<UALoggingConfig> m_UALoggingConfig =
            new List<UALoggingConfig>();
        #endregion
        #region Properties
        /// <summary>
        /// Gets the list of UALoggingConfigs
        /// </summary>
        [XmlElement("UALoggingConfig", typeof(UALoggingConfig))]
        public List<UALoggingConfig> Loggings
        {
            get
            {
                return m_UALoggingConfig;
            }
        }
        #endregion

        /// <summary>
        /// Appends copies of this instance's entries to the target; a target that already has
        /// entries keeps them.
        /// </summary>
        public void CopyTo(UALoggingConfigs objectToCopy)
        {
            if (objectToCopy == null)
            {
                // On a null argument the copies go into a new instance that only this method
                // holds.
                objectToCopy = new UALoggingConfigs();
            }
            foreach (UALoggingConfig item in this.Loggings)
            {
                // The new config starts with its defaults, such as a duration of 10, which the
                // assignments below overwrite.
                UALoggingConfig loggingConfig = new UALoggingConfig();

                loggingConfig.ContinousLogging = item.ContinousLogging;
                loggingConfig.Duration = item.Duration;
                loggingConfig.Enabled = item.Enabled;
                loggingConfig.Name = item.Name;
                // The running flag is not serialized, but this copies it, so the copy carries over
                // the current run state.
                loggingConfig.IsLoggingRunning = item.IsLoggingRunning;
                loggingConfig.LogFilePath = item.LogFilePath;
                loggingConfig.OverwriteEnabled = item.OverwriteEnabled;
                loggingConfig.ProtocolType = item.ProtocolType;

                objectToCopy.Loggings.Add(loggingConfig);
            }
        }
    }
}
