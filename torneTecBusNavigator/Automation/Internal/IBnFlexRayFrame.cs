namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A FlexRay frame.
    /// </summary>
    public interface IBnFlexRayFrame
    {
        System.Collections.IEnumerable FrameTriggerings { get; }
    }
}
