/*
 * Holds a monitor view's display settings with fixed defaults set in the constructor; Clone
 * produces a new instance with all twelve properties copied from the current one.
 */
using torneTec.BusNavigator.Internal.MonitoringViewSettings;
using System;
using System.Runtime.InteropServices;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// A plain property bag: no size or mode is validated, so any value that is set is kept.
    /// </summary>
    public class MonitorBaseSetting : IMonitorBaseSetting, ICloneable
    {
        #region IMonitorBaseSetting Members
        public int BusStatisticsWindowSize { get; set; }
        public bool BusStatisticsVisible { get; set; }

        public bool DecodingWindowVisible { get; set; }
        public int DecodingWindowSize { get; set; }
        public int DecodingWindowByteViewSize { get; set; }

        public bool UseWireSharkDissectors { get; set; }


        public VisualType DataDisplayFormat { get; set; }
        public VisualType IdDisplayFormat { get; set; }
        public ResolutionType NameResolutionType { get; set; }

        public KernelSubViewModeType KernelSubViewMode { get; set; }
        public KernelViewModeType KernelViewMode { get; set; }
        public ScrollModeType ScrollMode { get; set; }

        #endregion


        #region Constructors
        /// <summary>
        /// Constructor of the mmonitor base settings
        /// </summary>
        public MonitorBaseSetting()
            : base()
        {
            // CanKernelMonitorSetting
            KernelViewMode = KernelViewModeType.Differentiate;
            // The kernel view starts in the differentiating mode with a symbolic sub-view and the
            // scroll mode set below.
            KernelSubViewMode = KernelSubViewModeType.Symbolic;
            ScrollMode = ScrollModeType.Vec;

            // MonitorViewVisualSetting
            IdDisplayFormat = VisualType.HexDecimal;
            // IDs and data both default to hexadecimal display, with optional name resolution.
            DataDisplayFormat = VisualType.HexDecimal;
            NameResolutionType = ResolutionType.Optional;

            // Extended properties
            BusStatisticsVisible = false;
            // Window sizes are stored as plain integers: 500 for bus statistics, 330 for decoding
            // and 505 for the decoding byte view. UseWireSharkDissectors is not set here and keeps
            // its default of false.
            BusStatisticsWindowSize = 500;
            DecodingWindowVisible = true;
            DecodingWindowSize = 330;
            DecodingWindowByteViewSize = 505;
        }
        #endregion

        #region IClonable Members
        /// <summary>
        /// Creates a copy of the object
        /// </summary>
        /// <returns>copy of the settings</returns>
        public object Clone()
        {
            // Each of the twelve properties is copied into the new instance, replacing its
            // constructor defaults, so the copy matches the source; assigning properties on the
            // copy afterwards leaves the source unchanged.
            return new MonitorBaseSetting()
            {
                KernelViewMode = KernelViewMode,
                KernelSubViewMode = KernelSubViewMode,
                ScrollMode = ScrollMode,
                IdDisplayFormat = IdDisplayFormat,
                DataDisplayFormat = DataDisplayFormat,
                NameResolutionType = NameResolutionType,
                BusStatisticsVisible = BusStatisticsVisible,
                BusStatisticsWindowSize = BusStatisticsWindowSize,
                UseWireSharkDissectors = UseWireSharkDissectors,
                DecodingWindowVisible = DecodingWindowVisible,
                DecodingWindowSize = DecodingWindowSize,
                DecodingWindowByteViewSize = DecodingWindowByteViewSize
            };
        }
        #endregion
    }
}
