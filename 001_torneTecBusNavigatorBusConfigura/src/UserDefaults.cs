/*
 * Supplies the fixed limits and defaults for ring buffer time, ring buffer size, update rate and
 * duration, plus tooltip strings built from each min and max. Every member is an expression-bodied
 * property, so values are recomputed on each read and nothing is stored.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public static class UserDefaults
    {
        #region Properties

        /// <summary>
        /// Produces "[1...3600000] sec" with the current limits; interpolation formats the doubles
        /// with the current culture.
        /// </summary>
        public static string RingBufferTimeValueRangeTip => $"[{RingBufferTimeValueMin}...{RingBufferTimeValueMax}] sec";
        public static double RingBufferTimeValueMax => 3600000;
        public static double RingBufferTimeValueDefault => 60;
        public static double RingBufferTimeValueMin => 1;

        public static string RingBufferSizeValueRangeTip => $"[{RingBufferSizeValueMin}...{RingBufferSizeValueMax}]";
        public static double RingBufferSizeValueMax => 1000000;
        public static double RingBufferSizeValueMin => 10;
        /// <summary>
        /// The default lies between min 10 and max 1000000 records.
        /// </summary>
        public static double RingBufferSizeValueDefault => 40000;

        public static string UpdateRateValueRangeTip => $"[{UpdateRateValueMin}...{UpdateRateValueMax}]";
        public static int UpdateRateValueMax => 1000;
        public static int UpdateRateValueDefault => 100;
        public static int UpdateRateValueDefaultEthernet => 50;
        public static int UpdateRateValueMin => 1;

        /// <summary>
        /// The duration members forward to the ring buffer time members, so changing those limits
        /// also changes the duration limits.
        /// </summary>
        public static string DurationRangeTip => RingBufferTimeValueRangeTip;
        public static double DurationMax => RingBufferTimeValueMax;
        public static double DurationDefault => RingBufferTimeValueDefault;
        public static double DurationMin => RingBufferTimeValueMin;

        public static bool IsMonitoringDefault => false;

        #endregion Properties
    }
}
