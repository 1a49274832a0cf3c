namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.J1939
{
    /// <summary>
    /// J1939 node info of the bus model.
    /// </summary>
    public interface IJ1939NodeInfo
    {
    }
}
