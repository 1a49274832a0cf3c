using System;

namespace torneTec.BusNavigator.Internal.MonitoringViewSettings
{
    /// <summary>
    /// The monitor default settings of all protocols.
    /// </summary>
    public interface IMonitorDefaultSettings : ICloneable
    {
        IObservableList<IMonitorDefaultSetting> MonitoringViewSettings { get; set; }
    }
}
