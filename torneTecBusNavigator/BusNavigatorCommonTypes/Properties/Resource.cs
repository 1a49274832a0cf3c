namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Properties
{
    /// <summary>
    /// Texts of the common types.
    /// </summary>
    public static class Resource
    {
        /// <summary>
        /// A log file for a CAN/LIN replay holds other traffic.
        /// </summary>
        public static string OnlyCanIsSupported => "Only CAN and LIN log files are supported.";
    }
}
