namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A monitoring filter condition on a range of message IDs.
    /// </summary>
    public interface IBnRangeFilterCondition
    {
    }
}
