namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A triggering of a FlexRay frame.
    /// </summary>
    public interface IBnFlexRayFrameTriggering
    {
        System.Collections.IEnumerable FrameTimings { get; }
    }
}
