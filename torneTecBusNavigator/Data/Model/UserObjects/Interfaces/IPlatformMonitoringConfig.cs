namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// Platform monitoring config of the bus model.
    /// </summary>
    public interface IPlatformMonitoringConfig
    {
    }
}
