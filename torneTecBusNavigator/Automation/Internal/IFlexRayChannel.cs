namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A FlexRay channel.
    /// </summary>
    public interface IFlexRayChannel
    {
        IBnFlexRayFrames Frames { get; }

        bool IsChannelA { get; }
    }
}
