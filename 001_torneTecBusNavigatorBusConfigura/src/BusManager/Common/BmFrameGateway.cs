/*
 * A frame gateway that adds a bus manager identifier, a configured flag, a feature collection and
 * a filter collection to the shared gateway base. Both collections are built in the constructor
 * with the gateway as parent and cannot be replaced from outside. Layout generation is handed to
 * the nearest parent bus configuration found through GetParent, and yields null when none is
 * found.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.BusNavigator.BusConfigurationDocument.BusManager.J1939;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager;

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

[SuppressMessage("Usage", "IDE0060:Unused parameters.", Justification = "Method is needed by API.")]
public class BmFrameGateway : BaseGateway, IBmFrameGateway
{
    public BmFrameGateway(string name, object parent)
        : base(name, parent)
    {
        Features = new BmFeatures(this);
        FrameGatewayFilters = new BmFrameGatewayFilters(this);
    }

    /// <summary>
    ///     Stored BM ID, automatically updated by compiler generator
    /// </summary>
    public string BmIdentifier { get; set; }
    public bool IsConfigured { get; set; }


    [TypeConverter(typeof(ExpandableObjectConverter))]
    public IBmFeatures Features { get; private set; }

    public IBmFrameGatewayFilters FrameGatewayFilters { get; private set; }

    public object GenerateDynamicLayout(ILayoutInfo dynamicLayoutInfo)
    {
        return this.GetParent<IBusConfigurationInternal>()?.OnGenerateDynamicLayout(this, dynamicLayoutInfo);
    }
}
