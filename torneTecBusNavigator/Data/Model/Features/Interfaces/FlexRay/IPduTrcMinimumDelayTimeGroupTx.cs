using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay
{
    /// <summary>
    /// PDU TRC minimum delay time group Tx of the bus model.
    /// </summary>
    public interface IPduTrcMinimumDelayTimeGroupTx : IBnNamedObject
    {
    }
}
