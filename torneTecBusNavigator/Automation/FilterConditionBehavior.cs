namespace torneTec.BusNavigator.Automation
{
    /// <summary>
    /// Whether the messages that a filter condition matches are passed or blocked.
    /// </summary>
    public enum FilterConditionBehavior
    {
        Pass,
        Block
    }
}
