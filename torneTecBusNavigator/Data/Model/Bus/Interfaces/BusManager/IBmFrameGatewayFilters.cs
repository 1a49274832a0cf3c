using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// A collection of frame gateway filter items.
    /// </summary>
    public interface IBmFrameGatewayFilters : IBnNamedCollection<IBmFrameGatewayFilter>
    {
    }
}
