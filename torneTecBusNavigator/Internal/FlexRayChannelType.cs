namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// The FlexRay channel that a filter or monitoring entry applies to.
    /// </summary>
    public enum FlexRayChannelType
    {
        A,
        B,
        Both
    }
}
