using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Enums;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Replay
{
    /// <summary>
    /// Holds a copy of a replay's settings that can be edited apart from the replay object.
    /// </summary>
    internal class LocalReplaySettings
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the duration interval in seconds between replay passes.
        /// </summary>
        public double Duration { get; set; }

        /// <summary>
        /// Gets or sets the number of passes to perform
        /// </summary>
        public int NumberOfPasses { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether start monitoring with replay
        /// </summary>
        public bool StartMonitoringOnReplay { get; set; }

        /// <summary>
        /// Gets or sets active section in log file
        /// </summary>
        public int ActiveSection { get; set; }

        /// <summary>
        /// Gets or sets the replay mode
        /// </summary>
        public RepeatType RepeatType { get; set; }

        /// <summary>
        /// Gets or sets the path of the log file associated with the selected replay.
        /// </summary>
        public string LogFileFullPath { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to set replay active on save
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// Gets or sets the parent object (replay)
        /// </summary>
        public object Parent { get; set; }

        /// <summary>
        /// Gets or sets the name of replay
        /// </summary>
        public string Name { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Values are copied once here; later changes on the replay are not seen, and changes to
        /// this copy do not reach the replay. Parent is copied as a reference, so it points to the
        /// same object as the replay's Parent.
        /// </summary>
        public LocalReplaySettings(IReplay replaySettings)
        {
            this.Name = replaySettings.Name;
            this.Parent = replaySettings.Parent;
            this.LogFileFullPath = replaySettings.LogFileFullPath;
            this.RepeatType = replaySettings.RepeatType;
            this.Duration = replaySettings.Duration;
            this.NumberOfPasses = replaySettings.NumberOfPasses;
            this.StartMonitoringOnReplay = replaySettings.StartMonitoringOnReplay;
            this.ActiveSection = replaySettings.ActiveSection;
            this.Active = replaySettings.Active;
        }
        #endregion
    }
}
