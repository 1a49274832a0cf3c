using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Channel of the bus manager model.
    /// </summary>
    public interface IBmChannel : IBnNamedObject
    {
    }
}
