namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay
{
    /// <summary>
    /// PDU TRC GTS item Tx of the bus model.
    /// </summary>
    public interface IPduTrcGtsItemTx
    {
    }
}
