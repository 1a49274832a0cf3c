namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Header type of a container IPDU.
    /// </summary>
    public enum ContainerIpduHeaderType
    {
    }
}
