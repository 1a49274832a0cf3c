namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A timing of a FlexRay frame triggering.
    /// </summary>
    public interface IBnFlexRayFrameTiming
    {
        int BaseCycle { get; }

        int CycleRepetition { get; }

        object SlotId { get; }
    }
}
