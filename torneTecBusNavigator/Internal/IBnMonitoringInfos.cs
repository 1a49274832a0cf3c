using System.Collections;

namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// A CAN/LIN monitoring pass or block list.
    /// </summary>
    public interface IBnMonitoringInfos : IEnumerable
    {
        int Count { get; }

        /// <param name="Index">The position, a boxed int.</param>
        IBnMonitoringInfo Item(object Index);
    }
}
