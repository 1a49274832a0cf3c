namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A network node (ECU) of a communication matrix.
    /// </summary>
    public interface IBnNetworkNode
    {
        string Name { get; }
    }
}
