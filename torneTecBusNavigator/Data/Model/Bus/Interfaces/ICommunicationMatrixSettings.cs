namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// Communication matrix settings of the bus model.
    /// </summary>
    public interface ICommunicationMatrixSettings
    {
    }
}
