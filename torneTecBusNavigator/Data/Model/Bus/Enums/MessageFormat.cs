namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Frame format of a message: the identifier kind and the CAN / CAN FD / transport-protocol variant.
    /// </summary>
    public enum MessageFormat
    {
        Unknown,
        Undefined,

        // Any frame format (filters).
        Any,
        All,

        // Identifier kinds of filter rows.
        StandardId,
        ExtendedId,
        StandardIdFd1,
        StandardIdFd2,
        ExtendedIdFd3,
        ExtendedIdFd4,

        // Frame formats of the configuration.
        STANDARD,
        EXTENDED,
        STANDARD_FD_FORMAT,
        EXTENDED_FD_FORMAT,
        MIXED_FD_FORMAT,
        LPDU,
        CanExtended,
        CanFDExtended,
        CanFDExtendedNonBRS,

        // Protocol of a CAN message.
        CAN_CLASSIC,
        CAN_TP_20,
        CAN_FD,
        CAN_SAE_J1939,
        CAN_FD_TP_16,
        CAN_FD_TP_20
    }
}
