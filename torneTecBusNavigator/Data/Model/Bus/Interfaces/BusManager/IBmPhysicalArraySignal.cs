using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Physical array signal of the bus manager model.
    /// </summary>
    public interface IBmPhysicalArraySignal : IBnNamedObject
    {
    }
}
