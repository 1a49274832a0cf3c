using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// Host logging options of the bus model.
    /// </summary>
    public interface IHostLoggingOptions : IBnObject
    {
        bool OverwriteEnabled { get; set; }

        double Duration { get; set; }

        bool ContinuousLogging { get; set; }

        string LogFileFullPath { get; set; }

        bool EnableBusStatistics { get; set; }
    }
}
