using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// Physical signals of the bus model.
    /// </summary>
    public interface IPhysicalSignals : IBnNamedCollection<IPhysicalSignal>
    {
    }
}
