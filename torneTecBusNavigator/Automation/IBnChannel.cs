namespace torneTec.BusNavigator.Automation
{
    /// <summary>
    /// A bus channel (e.g. a FlexRay channel) as automation clients see it.
    /// </summary>
    public interface IBnChannel
    {
        IBnMessages BusMessages { get; }

        string Name { get; }

        object Parent { get; }
    }
}
