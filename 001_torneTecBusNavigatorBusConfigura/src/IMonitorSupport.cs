using torneTec.BusNavigator.Automation.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Implemented by configuration objects that own a monitor collection.
    /// </summary>
    public interface IMonitorSupport
    {
        IBnMonitors Monitors { get; set; }
    }
}
