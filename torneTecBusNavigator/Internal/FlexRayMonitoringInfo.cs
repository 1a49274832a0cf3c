namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// One entry of a FlexRay monitoring pass or block list.
    /// </summary>
    public class FlexRayMonitoringInfo : IBnFlexRayMonitoringInfo
    {
        public int SlotIdMin { get; set; }

        public int SlotIdMax { get; set; }

        public int BaseCycle { get; set; }

        public int CycleRepetition { get; set; }

        public FlexRayChannelType Channel { get; set; }

        public bool NullFrame { get; set; }
    }
}
