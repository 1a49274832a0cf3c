namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Secured i pdu info of the bus model.
    /// </summary>
    public interface ISecuredIPduInfo
    {
    }
}
