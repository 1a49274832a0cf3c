using torneTec.BusNavigator.BusNavigatorCommonTypes.Data;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.LogFile
{
    /// <summary>
    /// One frame line of a log file.
    /// </summary>
    public interface IGenericLogFileLineContainer
    {
        /// <summary>
        /// Gets whether the line holds data of the given kind of bus.
        /// </summary>
        bool ContainsBusData(BusType busType);

        /// <summary>
        /// The CAN/LIN data of the line.
        /// </summary>
        ICANLINLogFileLineData CanLinContainer { get; }

        int FrameID { get; }

        /// <summary>
        /// True for a received frame, false for a transmitted one.
        /// </summary>
        bool DirectionRx { get; }
    }
}
