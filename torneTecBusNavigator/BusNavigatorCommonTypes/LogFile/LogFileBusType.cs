namespace torneTec.BusNavigator.BusNavigatorCommonTypes.LogFile
{
    /// <summary>
    /// The bus whose frames a log file holds.
    /// </summary>
    public enum LogFileBusType
    {
        CAN,
        LIN,
        FlexRay,
        Ethernet,
        ARINC429
    }
}
