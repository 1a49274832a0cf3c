using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Bm physical array signal of the bus model.
    /// </summary>
    public interface IBmPhysicalArraySignal : IBnNamedObject
    {
    }
}
