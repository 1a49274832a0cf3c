namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// Replays of the bus model.
    /// </summary>
    public interface IReplays : IUserObjectCollection<IReplay>
    {
    }
}
