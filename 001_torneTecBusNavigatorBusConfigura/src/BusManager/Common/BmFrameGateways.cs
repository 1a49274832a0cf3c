/*
 * A gateway collection that reuses the shared gateway base collection unchanged, only passing its
 * owner as parent.
 */
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

public class BmFrameGateways : BaseGateways, IBmFrameGateways
{
    public BmFrameGateways(object parent)
        : base(parent)
    {
    }
}
