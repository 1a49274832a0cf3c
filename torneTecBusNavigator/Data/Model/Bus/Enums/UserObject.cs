namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Kind of user object that a user object collection holds.
    /// </summary>
    public enum UserObject
    {
        Default,
        Logger,
        Replay,
        Filter
    }
}
