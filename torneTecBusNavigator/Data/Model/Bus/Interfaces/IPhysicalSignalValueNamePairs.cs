using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// A collection of physical signal value name pair items.
    /// </summary>
    public interface IPhysicalSignalValueNamePairs : IBnCollection<IPhysicalSignalValueNamePair>
    {
    }
}
