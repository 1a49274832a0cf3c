/*
 * Marks a type that holds a settable IMonitors collection, named Monitors.
 */
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface IMonitorSupport
    {
        IMonitors Monitors { get; set; }
    }
}
