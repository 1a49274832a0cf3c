using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Bm global time domain of the bus model.
    /// </summary>
    public interface IBmGlobalTimeDomain : IBnNamedObject
    {
    }
}
