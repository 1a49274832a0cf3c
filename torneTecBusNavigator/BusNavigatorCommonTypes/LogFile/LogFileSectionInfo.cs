namespace torneTec.BusNavigator.BusNavigatorCommonTypes.LogFile
{
    /// <summary>
    /// Start date and time of one section of a log file, as text (for example "2026-12-13" and
    /// "10:00:00"); both are empty for frames that precede any section line.
    /// </summary>
    public class LogFileSectionInfo
    {
        public LogFileSectionInfo(string date, string time)
        {
            Date = date;
            Time = time;
        }

        public string Date { get; }

        public string Time { get; }
    }
}
