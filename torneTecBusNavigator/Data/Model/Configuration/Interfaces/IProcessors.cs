using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Configuration.Interfaces
{
    /// <summary>
    /// The processors of the bus configuration.
    /// </summary>
    public interface IProcessors : IBnCollection<IProcessor>
    {
    }
}
