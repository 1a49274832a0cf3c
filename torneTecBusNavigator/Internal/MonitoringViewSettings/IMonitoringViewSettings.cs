using System.Collections.Generic;

namespace torneTec.BusNavigator.Internal.MonitoringViewSettings
{
    /// <summary>
    /// The column, view-mode and scroll settings of one monitor view.
    /// </summary>
    public interface IMonitoringViewSettings
    {
        /// <summary>
        /// The monitor that the settings belong to.
        /// </summary>
        object Parent { get; }

        int Version { get; set; }

        List<IConfiguredColumnsColumnSetting> ConfiguredColumns { get; set; }

        KernelViewModeType KernelViewMode { get; set; }

        KernelSubViewModeType KernelSubViewMode { get; set; }

        ScrollModeType ScrollMode { get; set; }
    }
}
