namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A network node of a gateway.
    /// </summary>
    public interface IBnGWNetworkNode
    {
    }
}
