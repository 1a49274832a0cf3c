using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Global time domain of the bus manager model.
    /// </summary>
    public interface IBmGlobalTimeDomain : IBnNamedObject
    {
    }
}
