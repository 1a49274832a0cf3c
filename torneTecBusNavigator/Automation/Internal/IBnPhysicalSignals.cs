namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The physical signals of a message.
    /// </summary>
    public interface IBnPhysicalSignals
    {
        int Count { get; }

        object Item(object Index);

        System.Collections.IEnumerator GetEnumerator();
    }
}
