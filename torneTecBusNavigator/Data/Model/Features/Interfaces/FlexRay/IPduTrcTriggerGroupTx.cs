using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay
{
    /// <summary>
    /// PDU TRC trigger group Tx of the bus model.
    /// </summary>
    public interface IPduTrcTriggerGroupTx : IBnNamedObject
    {
    }
}
