/*
 * Adds bus-manager data to a physical signal: an identifier, an instrumentation scaling,
 * per-signal bus configurations and a feature set. Layout and locate requests are forwarded to the
 * IBusConfigurationInternal that GetParent yields. They are dropped when no such parent exists.
 */
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager;
using torneTec.BusNavigator.Internal;
using System.ComponentModel;

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

public class BmPhysicalSignal : PhysicalSignal, IBmPhysicalSignal, IDynamicLayoutable, ILocatable
{
	public string BmIdentifier { get; set; }

	[TypeConverter(typeof(ExpandableObjectConverter))]
	public ILinearScalingInfo InstrumentationScalingInfo { get; set; }

	public bool IsConfigured { get; set; }

	public BmBusConfigurations BusConfigurations { get; set; }

	public IBmFeatures Features { get; }


	/// <summary>
	/// Features is get-only and fixed at construction, while BusConfigurations can be replaced
	/// later. InstrumentationScalingInfo stays null until it is set.
	/// </summary>
	public BmPhysicalSignal(string name, object parent) : base(name, parent)
	{
		BusConfigurations = new BmBusConfigurations();
		Features = new BmFeatures(this);
	}

	public object GenerateDynamicLayout(ILayoutInfo dynamicLayoutInfo)
	{
			return this.GetParent<IBusConfigurationInternal>()?.OnGenerateDynamicLayout(this, dynamicLayoutInfo);
	}
	public void LocateConsumer()
	{
		IBusConfigurationInternal parent = this.GetParent<IBusConfigurationInternal>();
		if (parent != null)
		{
			parent.OnLocateConsumer(this);
		}
	}
}
