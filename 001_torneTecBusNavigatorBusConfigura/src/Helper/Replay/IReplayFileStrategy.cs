#pragma warning disable 1591

namespace torneTec.BusNavigator.BusConfigurationDocument.Helper.Replay
{
    /// <summary>
    /// Handles the replay file system operations.
    /// </summary>
    internal interface IReplayFileStrategy
    {
        /// <summary>
        /// Indicates whether an intermediate file is needed for
        /// the replay file preparation.
        /// </summary>
        bool IsIntermediateFileNeeded { get; }

        /// <summary>
        /// Deactivates this replay file strategy by doing the cleanup
        /// tasks specific to this strategy.
        /// </summary>
        /// <param name="replayLogFileFullPath"></param>
        void Deactivate(string replayLogFileFullPath);
    }
}

#pragma warning restore 1591
