namespace torneTec.BusNavigator.Automation
{
    /// <summary>
    /// What a filter condition matches on.
    /// </summary>
    public enum FilterConditionType
    {
        Range,
        ECU,
        Frame,
        Channel
    }
}
