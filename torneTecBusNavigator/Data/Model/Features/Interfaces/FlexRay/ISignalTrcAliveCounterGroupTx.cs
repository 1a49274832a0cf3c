using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay
{
    /// <summary>
    /// Signal trc alive counter group tx of the bus model.
    /// </summary>
    public interface ISignalTrcAliveCounterGroupTx : IBnNamedObject
    {
    }
}
