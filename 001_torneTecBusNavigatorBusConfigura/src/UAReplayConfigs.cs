/*
 * Holds every replay configuration and copies them into another container. The list is exposed
 * only through a getter, which XmlSerializer uses to add entries, and CopyTo creates a new
 * UAReplayConfig for each source entry.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Class holds all Replay configs
    /// </summary>
    public class UAReplayConfigs
    {
        #region Member
        /// <summary>
        /// Created eagerly so that deserialization and CopyTo can add to it without a null check.
        /// </summary>
        private List<UAReplayConfig> m_UAReplayConfig =
            new List<UAReplayConfig>();
        #endregion
        #region Properties

        /// <summary>
        /// Gets the list of UAReplayConfig
        /// </summary>
        [XmlElement("UAReplayConfig", typeof(UAReplayConfig))]
        public List<UAReplayConfig> Replays
        {
            get
            {
                return m_UAReplayConfig;
            }
        }
        #endregion

        /// <summary>
        /// Appends copies of this instance's replays to the target and leaves its current entries
        /// in place.
        /// </summary>
        public void CopyTo(UAReplayConfigs objectToCopy)
        {
            if (objectToCopy == null)
            {
                objectToCopy = new UAReplayConfigs();
            }
            foreach (UAReplayConfig item in this.Replays)
            {
                // The new config starts with defaults such as one pass and repeat mode "Passes",
                // which the assignments below overwrite.
                UAReplayConfig replayConfig = new UAReplayConfig();

                replayConfig.IsActivated = item.IsActivated;
                replayConfig.LogFilePath = item.LogFilePath;
                replayConfig.RepeatMode = item.RepeatMode;
                replayConfig.Name = item.Name;
                replayConfig.Duration = item.Duration;
                replayConfig.NumberOfPasses = item.NumberOfPasses;
                replayConfig.StartMonitoringOnReplay = item.StartMonitoringOnReplay;
                
                // Each replay goes into the target in the same order as in the source.
                objectToCopy.Replays.Add(replayConfig);
            }
        }
    }
}
