namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// The replays of a controller or filter.
    /// </summary>
    public interface IReplays : IUserObjectCollection<IReplay>
    {
    }
}
