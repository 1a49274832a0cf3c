using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Internal;

namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A monitoring filter condition of a FlexRay controller.
    /// </summary>
    public interface IBnFlexRayFilterCondition
    {
        int BaseCycle { get; }

        FilterConditionBehavior Behavior { get; }

        /// <summary>
        /// The channel of a channel condition.
        /// </summary>
        object Channel { get; }

        /// <summary>
        /// The channels (A, B or both) that the condition covers.
        /// </summary>
        FlexRayChannelType ChannelType { get; }

        int CycleRepetition { get; }

        FilterConditionType FilterType { get; }

        /// <summary>
        /// The network node of a network node condition.
        /// </summary>
        INetworkNode NetworkNode { get; }

        bool NullFrame { get; }

        int SlotIdMax { get; }

        int SlotIdMin { get; }
    }
}
