namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Kind of an Ethernet service instance.
    /// </summary>
    public enum ServiceInstanceType
    {
    }
}
