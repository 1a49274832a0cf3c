namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// One entry of a pass or block list of a monitoring configuration.
    /// </summary>
    public interface IBnMonitoringInfo
    {
    }
}
