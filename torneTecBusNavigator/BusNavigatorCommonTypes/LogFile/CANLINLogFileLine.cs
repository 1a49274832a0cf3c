using torneTec.BusNavigator.BusNavigatorCommonTypes.Data;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.LogFile
{
    /// <summary>
    /// One CAN/LIN frame of a log file, with the index of the section it belongs to.
    /// </summary>
    internal class CANLINLogFileLine : IGenericLogFileLineContainer, ICANLINLogFileLineData
    {
        internal int Section { get; set; }

        /// <summary>
        /// Time stamp in seconds.
        /// </summary>
        internal double Time { get; set; }

        internal uint Channel { get; set; }

        public int FrameID { get; set; }

        /// <summary>
        /// True for an extended (29 bit) identifier.
        /// </summary>
        internal bool IsExtended { get; set; }

        public bool DirectionRx { get; set; }

        internal int Dlc { get; set; }

        internal byte[] Data { get; set; }

        /// <summary>
        /// A frame with more than 8 data bytes is a CAN FD frame.
        /// </summary>
        internal bool IsCanFd
        {
            get { return Dlc > 8 || Data.Length > 8; }
        }

        public ICANLINLogFileLineData CanLinContainer
        {
            get { return this; }
        }

        public uint CANUniqueID
        {
            get { return Channel; }
        }

        public bool ContainsBusData(BusType busType)
        {
            return busType == BusType.CanLin;
        }
    }
}
