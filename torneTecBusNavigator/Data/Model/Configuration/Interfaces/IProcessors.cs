using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Configuration.Interfaces
{
    /// <summary>
    /// Processors of the bus model.
    /// </summary>
    public interface IProcessors : IBnCollection<IProcessor>
    {
    }
}
