namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Secured i PDU info of the bus model.
    /// </summary>
    public interface ISecuredIPduInfo
    {
    }
}
