using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// Physical signal value name pairs of the bus model.
    /// </summary>
    public interface IPhysicalSignalValueNamePairs : IBnCollection<IPhysicalSignalValueNamePair>
    {
    }
}
