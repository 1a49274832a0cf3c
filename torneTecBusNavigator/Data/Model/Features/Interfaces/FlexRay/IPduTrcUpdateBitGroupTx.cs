using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay
{
    /// <summary>
    /// PDU TRC update bit group Tx of the bus model.
    /// </summary>
    public interface IPduTrcUpdateBitGroupTx : IBnNamedObject
    {
    }
}
