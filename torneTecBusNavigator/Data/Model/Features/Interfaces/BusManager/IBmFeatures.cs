using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager
{
    /// <summary>
    /// A collection of feature items.
    /// </summary>
    public interface IBmFeatures : IBnCollection<IBmFeature>
    {
    }
}
