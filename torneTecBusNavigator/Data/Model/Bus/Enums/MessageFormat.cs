namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Frame format of a message: the identifier kind and the CAN / CAN FD / transport-protocol variant.
    /// </summary>
    public enum MessageFormat
    {
        // Any frame format (filters); a filter condition with an unknown or undefined format
        // matches every format. The order puts "Any" where the name lookup of the value lands.
        Unknown,
        Undefined = Unknown,
        Any = Unknown,
        All = Unknown,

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

        // Identifier format of a CAN message (its IDFormat 0, 1, 2, 3, 6, 7): the same formats as
        // the filter rows' (standard or extended identifier, CAN FD, bit rate switch).
        CAN_CLASSIC = StandardId,
        CAN_TP_20 = ExtendedId,
        CAN_FD = StandardIdFd1,
        CAN_SAE_J1939 = ExtendedIdFd3,
        CAN_FD_TP_16 = StandardIdFd2,
        CAN_FD_TP_20 = ExtendedIdFd4
    }
}
