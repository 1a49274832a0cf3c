using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// A collection of global time domain items.
    /// </summary>
    public interface IBmGlobalTimeDomains : IBnCollection<IBmGlobalTimeDomain>
    {
    }
}
