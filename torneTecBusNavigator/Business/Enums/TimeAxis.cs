using System.ComponentModel;

namespace torneTec.BusNavigator.Business.Enums
{
    /// <summary>
    /// Which time stamps a logger writes; the logger dialog lists the descriptions in this order.
    /// </summary>
    public enum TimeAxis
    {
        /// <summary>
        /// The time stamps as the platform took them.
        /// </summary>
        [Description("Original times")]
        OriginalTimes,

        [Description("Absolute time")]
        AbsoluteTime,

        /// <summary>
        /// Time since the start of the logging.
        /// </summary>
        [Description("Relative time")]
        RelativeTime
    }
}
