/*
 * Holds the settings edited in the logger dialog as plain mutable properties, with a copy
 * constructor that clones an existing instance.
 */
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards
{
    public class LoggerModel
    {
        public LoggerModel()
        {
        }

        /// <summary>
        /// Copies every setting except UnderlyingNode. AppendEnabled is derived as the opposite of
        /// OverwriteEnabled rather than copied, and Modified is reset to false so the copy starts
        /// unmodified.
        /// </summary>
        public LoggerModel(LoggerModel loggerModel)
        {
            Name = loggerModel.Name;
            LogFileFullPath = loggerModel.LogFileFullPath;
            LogfileExtension = loggerModel.LogfileExtension;
            Duration = loggerModel.Duration;
            Activate = loggerModel.Activate;
            ContinuousLogging = loggerModel.ContinuousLogging;
            ExportBusStatistics = loggerModel.ExportBusStatistics;
            OverwriteEnabled = loggerModel.OverwriteEnabled;
            AppendEnabled = !loggerModel.OverwriteEnabled;
            BusType = loggerModel.BusType;
            TimeAxis = loggerModel.TimeAxis;
            Modified = false;
        }

        public bool Activate { get; set; }
        public IBnUniqueNamedObject UnderlyingNode { get; set; }
        public bool AppendEnabled { get; set; }
        public BusType BusType { get; set; }
        public bool ContinuousLogging { get; set; }
        public double Duration { get; set; }
        public bool ExportBusStatistics { get; set; }
        public string LogfileExtension { get; set; }
        public string LogFileFullPath { get; set; }
        /// <summary>
        /// Set to true by the presenter's PropertyChanged handler whenever a setter changes a value
        /// after construction.
        /// </summary>
        public bool Modified { get; set; }
        public string Name { get; set; }
        public bool OverwriteEnabled { get; set; }
        public TimeAxis TimeAxis { get; set; }
    }
}
