using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay
{
    /// <summary>
    /// PDU TRC CRC group Rx of the bus model.
    /// </summary>
    public interface IPduTrcCrcGroupRx : IBnNamedObject
    {
    }
}
