/*
 * Holds process-wide static state for CAN and LIN monitoring and animation: message identifiers
 * for start and stop notifications, flags for running state and global-time synchronisation, and
 * fixed English status texts. Because all the fields are static and mutable, every reader and
 * writer shares one copy.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Struct holds the Monitor and Animation notifications constants
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct MonitoringAnimationNotifications
    {
        /// <summary>
        /// These identifiers are not assigned here, so they stay 0 until some code sets them.
        /// </summary>
        public static uint m_msgCANMonitoringStarted;
        public static uint m_msgCANMonitoringStopped;
        public static uint m_msgLINMonitoringStarted;
        public static uint m_msgLINMonitoringStopped;
        public static uint m_msgAnimationStarted;
        public static uint m_msgAnimationStopped;

        /// <summary>
        /// The running and sync flags all start false.
        /// </summary>
        public static bool m_bCANMonitoringRunning = false;
        public static bool m_bCANSyncWithGlobalTime = false;

        public static bool m_bLINMonitoringRunning = false;
        public static bool m_bLINSyncWithGlobalTime = false;

        public static bool m_bAnimationRunning = false;
       
        /// <summary>
        /// Marked non-localizable so these status texts stay in English regardless of UI culture.
        /// </summary>
        [LocalizableAttribute(false)]
        public static string m_strCANMonitoringStarted   = "CAN Monitoring started";
        [LocalizableAttribute(false)]
        public static string m_strCANMonitoringStopped   = "CAN Monitoring stopped";
        [LocalizableAttribute(false)]
        public static string m_strLINMonitoringStarted = "LIN Monitoring started";
        [LocalizableAttribute(false)]
        public static string m_strLINMonitoringStopped = "LIN Monitoring stopped";
        [LocalizableAttribute(false)]
        public static string m_strAnimationStarted = "Animation started";
        [LocalizableAttribute(false)]
        public static string m_strAnimationStopped = "Animation stopped";
    }
}
