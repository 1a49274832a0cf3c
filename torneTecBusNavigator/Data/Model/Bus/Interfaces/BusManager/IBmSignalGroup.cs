using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Bm signal group of the bus model.
    /// </summary>
    public interface IBmSignalGroup : IBnNamedObject
    {
    }
}
