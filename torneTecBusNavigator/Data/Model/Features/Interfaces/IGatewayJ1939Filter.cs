using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// Gateway J1939 filter of the bus model.
    /// </summary>
    public interface IGatewayJ1939Filter : IBnObject
    {
    }
}
