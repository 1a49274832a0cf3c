namespace torneTec.BusNavigator.Data.Model.UserObjects.Enums
{
    /// <summary>
    /// How a replay repeats: a number of passes, for a time interval, or continuously.
    /// </summary>
    public enum RepeatType
    {
        Pass,
        Continuously,
        Interval
    }
}
