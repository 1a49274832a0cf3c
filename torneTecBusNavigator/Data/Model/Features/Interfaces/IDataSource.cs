using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// A data source of a physical signal (a selectable origin of its value).
    /// </summary>
    public interface IDataSource : IBnNamedObject
    {
        uint Value { get; set; }

        bool Selected { get; set; }
    }
}
