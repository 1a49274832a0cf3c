namespace torneTec.BusNavigator.Internal.MonitoringViewSettings
{
    /// <summary>
    /// How identifiers and data bytes are shown.
    /// </summary>
    public enum VisualType
    {
        /// <summary>
        /// Hexadecimal.
        /// </summary>
        Hex,

        /// <summary>
        /// Decimal.
        /// </summary>
        Int,

        /// <summary>
        /// The names the monitor settings use for Hex.
        /// </summary>
        Hexadecimal = Hex,
        HexDecimal = Hex,

        /// <summary>
        /// The name the replay filter dialog uses for Int (decimal).
        /// </summary>
        Accessor = Int
    }
}
