namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// J1939 rules on 29-bit CAN identifiers.
    /// </summary>
    public static class J1939Utility
    {
        /// <summary>
        /// The parameter group number of an identifier: data page bits and PDU format, plus the PDU
        /// specific byte when the format is PDU2 (240 and above); in PDU1 that byte is the destination address.
        /// </summary>
        public static uint GetPGN(uint canId)
        {
            uint pgn = (canId >> 8) & 0x3FFFF;
            uint pduFormat = (pgn >> 8) & 0xFF;
            return pduFormat < 240 ? pgn & 0x3FF00 : pgn;
        }

        /// <summary>
        /// True when both identifiers carry the same parameter group number.
        /// </summary>
        public static bool canIDsHaveEqualPGN(uint canId1, uint canId2)
        {
            return GetPGN(canId1) == GetPGN(canId2);
        }
    }
}
