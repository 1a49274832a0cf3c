namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// The loggers of a hardware, controller or filter.
    /// </summary>
    public interface ILoggings : IUserObjectCollection<ILogging>
    {
    }
}
