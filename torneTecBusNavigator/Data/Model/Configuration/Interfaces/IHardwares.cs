using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Configuration.Interfaces
{
    /// <summary>
    /// The hardwares of a processor.
    /// </summary>
    public interface IHardwares : IBnNamedCollection<IHardware>
    {
    }
}
