using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay
{
    /// <summary>
    /// Pdu trc entries tx of the bus model.
    /// </summary>
    public interface IPduTrcEntriesTx : IBnNamedObject
    {
    }
}
