using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.Internal.MonitoringViewSettings
{
    /// <summary>
    /// The view settings of one monitor: the base settings and its columns.
    /// </summary>
    public interface IMonitorSetting : IMonitorBaseSetting
    {
        object Parent { get; set; }

        IColumnSet ColumnSet { get; set; }

        /// <summary>
        /// Takes the settings back from the monitor's view.
        /// </summary>
        void ResyncFromControl(IMonitor monitor);
    }
}
