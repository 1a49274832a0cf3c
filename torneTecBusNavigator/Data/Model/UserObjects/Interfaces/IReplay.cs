using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Enums;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// A replay (user object) of a log file on a controller or filter.
    /// </summary>
    public interface IReplay : IUserObject, IBnUniqueIdentifier
    {
        /// <summary>
        /// Gets or sets the active section.
        /// </summary>
        int ActiveSection { get; set; }

        /// <summary>
        /// Gets or sets whether the replay is active.
        /// </summary>
        bool Active { get; set; }

        /// <summary>
        /// Gets or sets how the replay is repeated.
        /// </summary>
        RepeatType RepeatType { get; set; }

        /// <summary>
        /// Gets or sets whether the replay should be started.
        /// </summary>
        bool IsReplayRunning { get; set; }

        /// <summary>
        /// If true, monitoring is started when the replay is started; monitoring started this way is stopped when the replay is stopped.
        /// </summary>
        bool StartMonitoringOnReplay { get; set; }

        /// <summary>
        /// Time span to replay the ReplayLogFile.
        /// </summary>
        double Duration { get; set; }

        /// <summary>
        /// The path of the log file file including the file name.
        /// </summary>
        string LogFileFullPath { get; set; }

        /// <summary>
        /// Gets or sets the number of passes the replay performs on ReplayLogFile.
        /// </summary>
        int NumberOfPasses { get; set; }
    }
}
