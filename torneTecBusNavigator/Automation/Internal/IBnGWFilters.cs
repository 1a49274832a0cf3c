namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The filters of a gateway.
    /// </summary>
    public interface IBnGWFilters
    {
        object Item(object Index);

        object Parent { get; set; }
    }
}
