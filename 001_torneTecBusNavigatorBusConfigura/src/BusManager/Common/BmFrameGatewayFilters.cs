/*
 * A named collection of frame gateway filters, built with its owning object as parent and adding
 * nothing else.
 */
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

public class BmFrameGatewayFilters : BnNamedCollection<IBmFrameGatewayFilter>, IBmFrameGatewayFilters
{
    public BmFrameGatewayFilters(object parent)
        : base(parent)
    {
    }
}
