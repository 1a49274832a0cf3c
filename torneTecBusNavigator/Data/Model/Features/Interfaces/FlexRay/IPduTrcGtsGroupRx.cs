using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay
{
    /// <summary>
    /// Pdu trc gts group rx of the bus model.
    /// </summary>
    public interface IPduTrcGtsGroupRx : IBnNamedObject
    {
    }
}
