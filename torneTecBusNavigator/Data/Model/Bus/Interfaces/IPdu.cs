namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// PDU of the bus model.
    /// </summary>
    public interface IPdu : IMessage
    {
    }
}
