using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// The physical signals of a message.
    /// </summary>
    public interface IPhysicalSignals : IBnNamedCollection<IPhysicalSignal>
    {
    }
}
