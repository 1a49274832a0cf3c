/*
 * Models a hardware node in the bus configuration as a named object that owns its controllers,
 * monitoring filters, monitors, loggings and gateways. The constructor builds each collection with
 * this instance as owner. Dynamic layout requests are not handled here but forwarded to the
 * enclosing bus configuration.
 */
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

public class BmHardware : BnNamedObject, IHardware, IDynamicLayoutable
{
	public IVersion BlocksetVersion { get; private set; }

	public BusType BusType { get; set; }

	public IControllers Controllers { get; set; }

	public IMonitoringFilters Filters { get; set; }

	public IBaseGateways Gateways { get; set; }

	public ILoggings Loggings { get; set; }

	public int MonitoringHostServiceId { get; set; }

	public IMonitors Monitors { get; set; }

	public IHardwareVariableInfo VariableInfo { get; set; }

	/// <summary>
	/// Filters, Monitors and Loggings each get their own renamer instance. BusType, VariableInfo
	/// and MonitoringHostServiceId keep their default values until a caller sets them.
	/// </summary>
	public BmHardware(string name, object parent) : base(name, parent)
	{
            Controllers = new Controllers(this);
		    Filters = new MonitoringFilters(this, new UserObjectRenamer());
            Monitors = new Monitors(this, new UserObjectRenamer());
            Loggings = new Loggings(this, new UserObjectRenamer());
            Gateways = new Gateways(this);
            BlocksetVersion = new BlocksetVersion("0.0.0.0");            
	}

	/// <summary>
	/// Returns null when GetParent yields no IBusConfigurationInternal; otherwise it returns
	/// whatever that configuration builds for this hardware and layout info.
	/// </summary>
	public object GenerateDynamicLayout(ILayoutInfo dynamicLayoutInfo)
	{
			return this.GetParent<IBusConfigurationInternal>()?.OnGenerateDynamicLayout(this, dynamicLayoutInfo);
	}
    }
