using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// Data source of the bus model.
    /// </summary>
    public interface IDataSource : IBnNamedObject
    {
        uint Value { get; set; }

        bool Selected { get; set; }
    }
}
