using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// The data sources of a physical signal or message.
    /// </summary>
    public interface IDataSources : IBnNamedCollection<IDataSource>
    {
    }
}
