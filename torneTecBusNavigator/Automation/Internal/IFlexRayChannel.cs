namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A FlexRay channel.
    /// </summary>
    public interface IFlexRayChannel
    {
        System.Collections.IEnumerable Frames { get; }

        bool IsChannelA { get; }
    }
}
