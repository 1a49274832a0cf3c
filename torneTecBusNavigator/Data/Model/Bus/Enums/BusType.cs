namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// The bus of a hardware, logger or replay.
    /// </summary>
    public enum BusType
    {
        CAN,
        LIN,
        FlexRay,
        Ethernet,
        ARINC429,

        /// <summary>
        /// CAN with CAN FD frames.
        /// </summary>
        CANFD,

        /// <summary>
        /// Not bound to a bus (application loggers).
        /// </summary>
        Application,

        /// <summary>
        /// No bus assigned yet.
        /// </summary>
        NoBus
    }
}
