namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay
{
    /// <summary>
    /// Pdu trc gts item tx of the bus model.
    /// </summary>
    public interface IPduTrcGtsItemTx
    {
    }
}
