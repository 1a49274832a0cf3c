namespace torneTec.BusNavigator.BusNavigatorCommonTypes.LogFile
{
    /// <summary>
    /// Version of the program's own log format. Version10 is the CSV layout with sections.
    /// </summary>
    public enum LogFileVersion
    {
        Version10
    }
}
