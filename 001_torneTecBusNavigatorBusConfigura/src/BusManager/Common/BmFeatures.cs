/*
 * A feature collection that only passes its owner to the base collection. Its type converter makes
 * it expandable in property grids.
 */
using System.ComponentModel;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager;

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

[TypeConverter(typeof(ExpandableObjectConverter))]
public class BmFeatures : BnCollection<IBmFeature>, IBmFeatures
{
    public BmFeatures(object parent)
        : base(parent)
    {
    }
}
