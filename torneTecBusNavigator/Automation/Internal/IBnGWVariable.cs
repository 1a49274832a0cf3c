namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A variable of a gateway filter.
    /// </summary>
    public interface IBnGWVariable
    {
        string Name { get; set; }

        object Parent { get; set; }

        string ShortName { get; set; }

        string TRCPath { get; set; }
    }
}
