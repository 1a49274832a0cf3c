using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// Physical signal value name pair of the bus model.
    /// </summary>
    public interface IPhysicalSignalValueNamePair : IBnNamedObject
    {
    }
}
