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

        int CycleRepetition { get; }

        FilterConditionType FilterType { get; }

        bool NullFrame { get; }

        int SlotIdMax { get; }

        int SlotIdMin { get; }
    }
}
