using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services.MonitorService;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.Internal.MonitoringViewSettings;
using torneTec.BusNavigator.BusNavigatorCommonTypes;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Class for saving monitor settings.
    /// </summary>
    public class MonitorSetting : MonitorBaseSetting, IMonitorSetting
    {
        /// <summary>
        /// Ctor MonitorSetting.
        /// </summary>
        /// <param name="parent">parent object</param>
        public MonitorSetting(object parent)
        {
            // Parent is stored as given; it can be replaced later through the public setter, so
            // nothing here fixes ownership.
            Parent = parent;
        }

        /// <summary>
        /// Gets/sets the parent object containing this object.
        /// </summary>
        public object Parent { get; set; }

        /// <summary>
        /// Gets/sets <see cref="IColumnSet"/> object for column settings.
        /// </summary>
        public IColumnSet ColumnSet { get; set; }

        /// <summary>
        /// Resynchronize the loadded MonitorSetting with the created log file.
        /// </summary>
        /// <param name="monitor">current monitor object</param>
        public void ResyncFromControl(IMonitor monitor)
        {
            // The service is looked up on every call rather than cached, so it must already be
            // registered with the provider when this runs; resync itself is delegated entirely to
            // the monitor access service.
            var monitorService = BusNavigatorServiceProvider.GetService<ILoggerMonitorReplayService>();
            monitorService.MonitorAccessService.ResyncFromControl(monitor);
        }
    }
}
