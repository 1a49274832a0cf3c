namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// Bn monitoring info of the bus model.
    /// </summary>
    public interface IBnMonitoringInfo
    {
    }
}
