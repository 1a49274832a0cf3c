using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager
{
    /// <summary>
    /// Bm function port of the bus model.
    /// </summary>
    public interface IBmFunctionPort : IBnNamedObject
    {
    }
}
