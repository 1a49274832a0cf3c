namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The network nodes of a communication matrix.
    /// </summary>
    public interface IBnNetworkNodes
    {
        int Count { get; }

        System.Collections.IEnumerator GetEnumerator();
    }
}
