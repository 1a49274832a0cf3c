namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// One entry of a FlexRay monitoring pass or block list: the slots, cycles and channel that
    /// it lets through or holds back.
    /// </summary>
    public interface IBnFlexRayMonitoringInfo
    {
        int SlotIdMin { get; set; }

        int SlotIdMax { get; set; }

        int BaseCycle { get; set; }

        int CycleRepetition { get; set; }

        FlexRayChannelType Channel { get; set; }

        /// <summary>
        /// Whether null frames are meant too.
        /// </summary>
        bool NullFrame { get; set; }
    }
}
