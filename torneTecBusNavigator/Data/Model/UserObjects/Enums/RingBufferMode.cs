namespace torneTec.BusNavigator.Data.Model.UserObjects.Enums
{
    /// <summary>
    /// How a monitor's ring buffer behaves when it is full: keeps recycling, or stops at its fixed size.
    /// </summary>
    public enum RingBufferMode
    {
        Continuous,
        Fixed
    }
}
