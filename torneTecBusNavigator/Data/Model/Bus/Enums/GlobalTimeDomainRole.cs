namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Global time domain role.
    /// </summary>
    public enum GlobalTimeDomainRole
    {
    }
}
