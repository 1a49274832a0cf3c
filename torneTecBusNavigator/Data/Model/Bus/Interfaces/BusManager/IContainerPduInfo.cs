namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Container pdu info of the bus model.
    /// </summary>
    public interface IContainerPduInfo
    {
    }
}
