using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager
{
    /// <summary>
    /// Bm features of the bus model.
    /// </summary>
    public interface IBmFeatures : IBnCollection<IBmFeature>
    {
    }
}
