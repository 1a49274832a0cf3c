using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Enums;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// A replay (user object) of a log file on a controller or filter.
    /// </summary>
    public interface IReplay : IUserObject, IBnUniqueIdentifier
    {
        int ActiveSection { get; set; }

        bool Active { get; set; }

        RepeatType RepeatType { get; set; }

        bool IsReplayRunning { get; set; }

        bool StartMonitoringOnReplay { get; set; }

        double Duration { get; set; }

        string LogFileFullPath { get; set; }

        int NumberOfPasses { get; set; }
    }
}
