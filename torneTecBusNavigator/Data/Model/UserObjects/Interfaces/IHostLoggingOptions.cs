/*
 * Holds the host-side settings that a logger exposes through ILogging.HostLoggingOptions: log file
 * path, overwrite and continuous-logging flags, duration, bus statistics switch and time axis.
 */
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// The host-side options of a logger.
    /// </summary>
    public interface IHostLoggingOptions : IBnObject
    {
        bool OverwriteEnabled { get; set; }

        double Duration { get; set; }

        bool ContinuousLogging { get; set; }

        string LogFileFullPath { get; set; }

        bool EnableBusStatistics { get; set; }

        TimeAxis TimeAxis { get; set; }
    }
}
