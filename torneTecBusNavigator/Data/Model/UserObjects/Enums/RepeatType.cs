namespace torneTec.BusNavigator.Data.Model.UserObjects.Enums
{
    /// <summary>
    /// Repeat type.
    /// </summary>
    public enum RepeatType
    {
        Pass,
        Continuously,
        Interval
    }
}
