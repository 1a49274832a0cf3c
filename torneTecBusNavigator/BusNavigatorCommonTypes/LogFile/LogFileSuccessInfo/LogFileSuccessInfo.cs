namespace torneTec.BusNavigator.BusNavigatorCommonTypes.LogFile.LogFileSuccessInfo
{
    /// <summary>
    /// Outcome of saving a log file: ErrorCode 0 is success, otherwise ErrorMessage tells why.
    /// </summary>
    public class LogFileSuccessInfo
    {
        public int ErrorCode { get; set; }

        public string ErrorMessage { get; set; }
    }
}
