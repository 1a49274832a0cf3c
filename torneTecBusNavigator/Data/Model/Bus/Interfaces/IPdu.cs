namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// Pdu of the bus model.
    /// </summary>
    public interface IPdu : IMessage
    {
    }
}
