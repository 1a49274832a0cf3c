namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Service instance type.
    /// </summary>
    public enum ServiceInstanceType
    {
    }
}
