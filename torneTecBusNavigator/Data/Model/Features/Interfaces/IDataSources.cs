using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// Data sources of the bus model.
    /// </summary>
    public interface IDataSources : IBnNamedCollection<IDataSource>
    {
    }
}
