using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// A collection of object items.
    /// </summary>
    public interface IGatewayFilters : IBnCollection<object>
    {
    }
}
