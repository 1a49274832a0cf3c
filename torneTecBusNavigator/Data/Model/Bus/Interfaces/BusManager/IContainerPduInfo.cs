namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Container PDU info of the bus model.
    /// </summary>
    public interface IContainerPduInfo
    {
    }
}
