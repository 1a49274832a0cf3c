using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Bm frame gateway filter of the bus model.
    /// </summary>
    public interface IBmFrameGatewayFilter : IBnNamedObject
    {
    }
}
