namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// The variables of a message.
    /// </summary>
    public interface IMessageVariableInfo
    {
        /// <summary>
        /// This variable helps to switch on/off checksum manipulation.
        /// </summary>
        IVariable CRCSw { get; set; }

        /// <summary>
        /// This variable helps to set LIN checksum algorithm.
        /// </summary>
        IVariable CRCAlg { get; set; }

        /// <summary>
        /// This variable defines the CRC dynamic count down value used for CRC manipulation.
        /// </summary>
        IVariable CRCDyCnt { get; set; }

        /// <summary>
        /// This variable defines the CRC dynamic algorithm value used for manipulation.
        /// </summary>
        IVariable CRCDyAlg { get; set; }

        /// <summary>
        /// This variable is used to create time out.
        /// </summary>
        IVariable Tout { get; set; }

        /// <summary>
        /// This variable is to used to manipulate the message frame length.
        /// </summary>
        IVariable MsgLen { get; set; }

        /// <summary>
        /// This variable is to used to manipulate the message frame dynamic value if enabled.
        /// </summary>
        IVariable MsgLenDynVal { get; set; }

        /// <summary>
        /// This variable is to used to manipulate the message frame dynamic count down value if enabled.
        /// </summary>
        IVariable MsgLenDynCd { get; set; }

        /// <summary>
        /// This variable is to used to switch on/off the RAW Data Manipulation
        /// </summary>
        IVariable Switch { get; set; }

        /// <summary>
        /// This variable is to manipulate message data bytes.
        /// </summary>
        IVariablePaths RawBytes { get; set; }

        /// <summary>
        /// This variable is to hold the message receive time.
        /// </summary>
        IVariable Time { get; set; }

        /// <summary>
        /// The time difference between two received message of the same identifier.
        /// </summary>
        IVariable DeltaTime { get; set; }

        /// <summary>
        /// This variable defines the checksum used for manipulation.
        /// </summary>
        IVariable CRC { get; set; }
    }
}
