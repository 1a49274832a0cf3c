namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// User object.
    /// </summary>
    public enum UserObject
    {
        Default,
        Logger,
        Replay,
        Filter
    }
}
