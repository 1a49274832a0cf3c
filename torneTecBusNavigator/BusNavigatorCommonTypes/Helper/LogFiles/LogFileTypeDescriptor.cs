namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Helper.LogFiles
{
    /// <summary>
    /// One log file format: its extension (with the dot), its description and whether a logger may
    /// choose its time axis.
    /// </summary>
    public class LogFileTypeDescriptor
    {
        public LogFileTypeDescriptor(string extension, string description, bool supportsTimeAxisSelection)
        {
            Extension = extension;
            Description = description;
            SupportsTimeAxisSelection = supportsTimeAxisSelection;
        }

        public string Extension { get; }

        public string Description { get; }

        public bool SupportsTimeAxisSelection { get; }

        /// <summary>
        /// The file dialog filter of the format, for example "CSV log (*.csv)|*.csv".
        /// </summary>
        public string Filter
        {
            get { return string.Format("{0} (*{1})|*{1}", Description, Extension); }
        }
    }
}
