namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The messages of a communication matrix or channel.
    /// </summary>
    public interface IBnMessages
    {
        int Count { get; }

        System.Collections.IEnumerator GetEnumerator();
    }
}
