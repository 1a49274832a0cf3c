namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The triggerings of a FlexRay frame.
    /// </summary>
    public interface IBnFlexRayFrameTriggerings
    {
        void Add(IBnFlexRayFrameTriggering FrameTriggering);

        System.Collections.IEnumerator GetEnumerator();
    }
}
