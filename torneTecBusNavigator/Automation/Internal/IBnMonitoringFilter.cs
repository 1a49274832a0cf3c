namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A monitoring filter below a controller or hardware.
    /// </summary>
    public interface IBnMonitoringFilter
    {
        /// <summary>
        /// The conditions of the filter.
        /// </summary>
        object FilterConditions { get; }

        object Parent { get; }
    }
}
