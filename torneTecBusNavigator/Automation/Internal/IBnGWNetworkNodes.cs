namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The network nodes of a gateway.
    /// </summary>
    public interface IBnGWNetworkNodes
    {
        IBnGWNetworkNode Item(object Index);

        object Parent { get; set; }
    }
}
