using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay
{
    /// <summary>
    /// PDU TRC GTS group Rx of the bus model.
    /// </summary>
    public interface IPduTrcGtsGroupRx : IBnNamedObject
    {
    }
}
