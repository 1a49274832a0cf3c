namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Helper.LogFiles
{
    /// <summary>
    /// The log file formats that loggers and replays know.
    /// </summary>
    public enum LogFileExtension
    {
        ASC,
        Csv,
        MF4,
        PCAPNG,
        CanTrc,
        BlfCan
    }
}
