using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay
{
    /// <summary>
    /// Pdu trc crc group tx of the bus model.
    /// </summary>
    public interface IPduTrcCrcGroupTx : IBnNamedObject
    {
    }
}
