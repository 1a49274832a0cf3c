namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The frames of a FlexRay channel.
    /// </summary>
    public interface IBnFlexRayFrames
    {
        System.Collections.IEnumerator GetEnumerator();
    }
}
