using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Configuration.Interfaces
{
    /// <summary>
    /// Hardwares of the bus model.
    /// </summary>
    public interface IHardwares : IBnNamedCollection<IHardware>
    {
    }
}
