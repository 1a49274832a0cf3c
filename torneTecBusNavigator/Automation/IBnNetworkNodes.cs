namespace torneTec.BusNavigator.Automation
{
    /// <summary>
    /// The network nodes of a matrix, as handed to automation clients.
    /// </summary>
    public interface IBnNetworkNodes
    {
    }
}
