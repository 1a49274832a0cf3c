namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A monitoring filter condition on one message.
    /// </summary>
    public interface IBnMessageFilterCondition
    {
        object Message { get; set; }
    }
}
