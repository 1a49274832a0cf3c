namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// Loggings of the bus model.
    /// </summary>
    public interface ILoggings : IUserObjectCollection<ILogging>
    {
    }
}
