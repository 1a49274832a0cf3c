namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// An object of the bus configuration tree.
    /// </summary>
    public interface IBnObject
    {
        object Parent { get; }
    }
}
