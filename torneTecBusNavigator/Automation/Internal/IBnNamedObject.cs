namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A named object of the bus configuration tree.
    /// </summary>
    public interface IBnNamedObject
    {
        string Name { get; }
    }
}
