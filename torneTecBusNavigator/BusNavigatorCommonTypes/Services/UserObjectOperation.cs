namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Services
{
    /// <summary>
    /// An operation on a user object that needs the operation request service's permission.
    /// </summary>
    public enum UserObjectOperation
    {
        Create,
        Add,
        Open,
        Edit,
        Modify,
        Remove
    }
}
