/*
 * Models a bus hardware: the controllers it carries, its bus type, its gateways, and the loggings,
 * monitors and filters kept at hardware level. IBusConfiguration and IController expose the same
 * three user-object collection types at their own levels.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Configuration.Interfaces
{
    /// <summary>
    /// A bus hardware of a processor, with its controllers and user objects.
    /// </summary>
    public interface IHardware : IBnNamedObject
    {
        IControllers Controllers { get; set; }

        BusType BusType { get; set; }

        int MonitoringHostServiceId { get; set; }

        ILoggings Loggings { get; set; }

        IHardwareVariableInfo VariableInfo { get; set; }

        IMonitors Monitors { get; set; }

        IMonitoringFilters Filters { get; set; }

        /// <summary>
        /// Holds IBaseGateway items, the same item type that IBmFrameGateways collects.
        /// </summary>
        IBaseGateways Gateways { get; set; }
    }
}
