namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Signal decoding info of the bus model.
    /// </summary>
    public interface ISignalDecodingInfo
    {
    }
}
