/*
 * Groups physical signals under one named bus-manager object that has its own identifier and
 * feature set. Both collections are created once in the constructor and cannot be replaced
 * afterwards. Layout and locate requests go to the IBusConfigurationInternal that GetParent yields
 * and are ignored when there is none.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager;
using torneTec.BusNavigator.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

public class BmSignalGroup : BnNamedObject, IBmSignalGroup, IDynamicLayoutable, ILocatable
{
	public string BmIdentifier { get; set; }

	public bool IsConfigured { get; set; }

	public IPhysicalSignals PhysicalSignals { get; }

	public IBmFeatures Features { get; }


	public BmSignalGroup(string name, object parent) : base(name, parent)
	{
                Features = new BmFeatures(this);
                this.PhysicalSignals = new PhysicalSignals(this);
	}

	public object GenerateDynamicLayout(ILayoutInfo dynamicLayoutInfo)
	{
			return this.GetParent<IBusConfigurationInternal>()?.OnGenerateDynamicLayout(this, dynamicLayoutInfo);
	}

	/// <summary>
	/// Does nothing while the group is not attached under a bus configuration.
	/// </summary>
	public void LocateConsumer()
	{
		IBusConfigurationInternal parent = this.GetParent<IBusConfigurationInternal>();
		if (parent != null)
		{
			parent.OnLocateConsumer(this);
		}
	}
}
