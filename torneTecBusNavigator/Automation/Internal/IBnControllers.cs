namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The controllers of a hardware.
    /// </summary>
    public interface IBnControllers
    {
        int Count { get; }

        System.Collections.IEnumerator GetEnumerator();
    }
}
