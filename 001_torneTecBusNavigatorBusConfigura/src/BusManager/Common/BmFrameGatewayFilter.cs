/*
 * A named filter on a frame gateway that records its linked controller by name and holds its own
 * feature collection. Locating its consumer and generating its dynamic layout both work by passing
 * the filter itself to the nearest parent bus configuration. When no such parent exists, locating
 * does nothing and layout generation returns null.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.BusNavigator.BusConfigurationDocument.BusManager.J1939;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.J1939;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager;
using torneTec.BusNavigator.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

[SuppressMessage("Usage", "IDE0060:Unused parameters.", Justification = "Method is needed by .Net Framework.")]
public class BmFrameGatewayFilter : BnNamedObject, IBmFrameGatewayFilter, ILocatable
{
    public BmFrameGatewayFilter(string name, object parent)
        : base(name, parent)
    {
        Features = new BmFeatures(this);
    }

    /// <summary>
    ///     Stored BM ID, automatically updated by compiler generator
    /// </summary>
    public string BmIdentifier { get; set; }
    public bool IsConfigured { get; set; }

    /// <summary>
    ///     Contains the name of the controller that is linked with the frame gateway filter.
    /// </summary>
    public string ControllerName { get; set; }


    [TypeConverter(typeof(ExpandableObjectConverter))]
    public IBmFeatures Features { get; private set; }

    /// <summary>
    ///     Locates the consumer of the filter.
    /// </summary>
    public void LocateConsumer()
    {
        // The owning bus configuration is looked up through the parent chain. The null check below
        // turns a filter with no such parent into a no-op.
        IBusConfigurationInternal busConfig = this.GetParent<IBusConfigurationInternal>();
        if (busConfig != null)
        {
            busConfig.OnLocateConsumer(this);
        }
    }


    public object GenerateDynamicLayout(ILayoutInfo dynamicLayoutInfo)
    {
        // Returns whatever layout object the bus configuration builds for this filter, or null
        // when there is no parent bus configuration.
        return this.GetParent<IBusConfigurationInternal>()?.OnGenerateDynamicLayout(this, dynamicLayoutInfo);
    }
}
