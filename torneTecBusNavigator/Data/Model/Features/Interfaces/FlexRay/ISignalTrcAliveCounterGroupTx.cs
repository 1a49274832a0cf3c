using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay
{
    /// <summary>
    /// Signal TRC alive counter group Tx of the bus model.
    /// </summary>
    public interface ISignalTrcAliveCounterGroupTx : IBnNamedObject
    {
    }
}
