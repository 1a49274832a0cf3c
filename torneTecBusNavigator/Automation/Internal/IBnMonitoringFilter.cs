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

        /// <summary>
        /// The conditions of the filter of a FlexRay controller.
        /// </summary>
        object FlexRayFilterConditions { get; }

        object Parent { get; }
    }
}
