/*
 * Declares the view settings that every monitor view shares, such as pane sizes and visibility,
 * display formats, name resolution, view modes and scroll mode; IMonitorDefaultSetting and
 * IMonitorSetting both extend it.
 */
namespace torneTec.BusNavigator.Internal.MonitoringViewSettings
{
    /// <summary>
    /// The view settings that every monitor view has.
    /// </summary>
    public interface IMonitorBaseSetting
    {
        int BusStatisticsWindowSize { get; set; }

        bool BusStatisticsVisible { get; set; }

        bool DecodingWindowVisible { get; set; }

        int DecodingWindowSize { get; set; }

        int DecodingWindowByteViewSize { get; set; }

        bool UseWireSharkDissectors { get; set; }

        VisualType DataDisplayFormat { get; set; }

        VisualType IdDisplayFormat { get; set; }

        ResolutionType NameResolutionType { get; set; }

        /// <summary>
        /// KernelViewMode picks which frames a view lists, and this sub mode picks how much of each
        /// frame it shows.
        /// </summary>
        KernelSubViewModeType KernelSubViewMode { get; set; }

        KernelViewModeType KernelViewMode { get; set; }

        ScrollModeType ScrollMode { get; set; }
    }
}
