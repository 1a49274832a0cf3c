using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Frame gateway filter of the bus manager model.
    /// </summary>
    public interface IBmFrameGatewayFilter : IBnNamedObject
    {
    }
}
