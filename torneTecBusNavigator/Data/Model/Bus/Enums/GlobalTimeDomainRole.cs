namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Role of a node in a global time domain.
    /// </summary>
    public enum GlobalTimeDomainRole
    {
    }
}
