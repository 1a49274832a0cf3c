using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// Gateway filters of the bus model.
    /// </summary>
    public interface IGatewayFilters : IBnCollection<object>
    {
    }
}
