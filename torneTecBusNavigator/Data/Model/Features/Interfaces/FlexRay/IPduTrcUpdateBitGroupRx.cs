using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay
{
    /// <summary>
    /// PDU TRC update bit group Rx of the bus model.
    /// </summary>
    public interface IPduTrcUpdateBitGroupRx : IBnNamedObject
    {
    }
}
