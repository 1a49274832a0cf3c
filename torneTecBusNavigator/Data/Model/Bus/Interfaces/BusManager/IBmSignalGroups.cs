using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Bm signal groups of the bus model.
    /// </summary>
    public interface IBmSignalGroups : IBnCollection<IBmSignalGroup>
    {
    }
}
