namespace torneTec.BusNavigator.BusNavigatorCommonTypes.LogFile
{
    /// <summary>
    /// The CAN/LIN part of a log file line.
    /// </summary>
    public interface ICANLINLogFileLineData
    {
        /// <summary>
        /// The controller that carried the frame: the channel of the log line.
        /// </summary>
        uint CANUniqueID { get; }
    }
}
