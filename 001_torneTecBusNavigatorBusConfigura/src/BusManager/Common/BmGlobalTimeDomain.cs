/*
 * A named global time domain with a bus manager identifier, a configured flag, an optional domain
 * ID and a feature collection created with the domain as parent.
 */
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager;

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

public class BmGlobalTimeDomain : BnNamedObject, IBmGlobalTimeDomain
{
    public BmGlobalTimeDomain(string name, object parent)
        : base(name, parent)
    {
        Features = new BmFeatures(this);
    }
    public string BmIdentifier { get; set; }
    public bool IsConfigured { get; set; }
    /// <summary>
    /// Nullable, so a domain can exist without an ID assigned.
    /// </summary>
    public uint? DomainId { get; set; }

    public IBmFeatures Features { get; set; }
}
