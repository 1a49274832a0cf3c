namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Container ipdu header type.
    /// </summary>
    public enum ContainerIpduHeaderType
    {
    }
}
