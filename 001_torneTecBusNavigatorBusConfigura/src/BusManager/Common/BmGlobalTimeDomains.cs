/*
 * A collection of global time domains tied to an owner, shown as an expandable node in property
 * grids through its type converter.
 */
using System.ComponentModel;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;


[TypeConverter(typeof(ExpandableObjectConverter))]
public class BmGlobalTimeDomains : BnCollection<IBmGlobalTimeDomain>, IBmGlobalTimeDomains
{
    public BmGlobalTimeDomains(object parent) : base(parent)
    {
    }
}
