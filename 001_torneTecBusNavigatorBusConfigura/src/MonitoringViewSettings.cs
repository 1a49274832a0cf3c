/*
 * Holds the view settings of one monitor: a version, the configured column list, the kernel view
 * and sub-view modes, and the scroll mode. It keeps the owner it was created for in Parent.
 * ResyncFromControl resolves the logger/monitor/replay service on every call and passes Parent to
 * it, so Parent has to be an IMonitor by the time the method runs. The ExpandableObjectConverter
 * attributes let property grids expand the object and its column list.
 */
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.Internal.MonitoringViewSettings;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class MonitoringViewSettings : IMonitoringViewSettings
    {
        public MonitoringViewSettings(object parent)
        {
            Parent = parent;
            // The list starts empty so that callers can add columns straight away. The public
            // setter can still replace it, including with null.
            ConfiguredColumns = new List<IConfiguredColumnsColumnSetting>();
        }

        /// <summary>
        /// Hands the resync to the logger/monitor/replay service. It throws if Parent is not an
        /// IMonitor, or if the service cannot be resolved.
        /// </summary>
        public void ResyncFromControl()
        {
            var loggerMonitorReplayService = BusNavigatorServiceProvider.GetService<ILoggerMonitorReplayService>();
            loggerMonitorReplayService.ResyncFromControl((IMonitor)Parent);
        }

        #region Implementation of IMonitoringViewSettings

        /// <inheritdoc />
        public object Parent { get; private set; }

        /// <inheritdoc />
        public int Version { get; set; }

        /// <inheritdoc />
        [TypeConverter(typeof (ExpandableObjectConverter))]
        public List<IConfiguredColumnsColumnSetting> ConfiguredColumns { get; set; }
      
		/// <inheritdoc />
        public KernelViewModeType KernelViewMode { get; set; }

        /// <inheritdoc />
        public KernelSubViewModeType KernelSubViewMode { get; set; }

        /// <inheritdoc />
        public ScrollModeType ScrollMode { get; set; }

        #endregion
    }
}
