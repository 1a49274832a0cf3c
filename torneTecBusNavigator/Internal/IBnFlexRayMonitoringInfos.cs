namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// A FlexRay monitoring pass or block list.
    /// </summary>
    public interface IBnFlexRayMonitoringInfos
    {
        int Count { get; }

        /// <param name="Index">The position, a boxed int.</param>
        IBnFlexRayMonitoringInfo Item(object Index);
    }
}
