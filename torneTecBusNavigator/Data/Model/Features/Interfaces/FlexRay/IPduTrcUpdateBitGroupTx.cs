using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay
{
    /// <summary>
    /// Pdu trc update bit group tx of the bus model.
    /// </summary>
    public interface IPduTrcUpdateBitGroupTx : IBnNamedObject
    {
    }
}
