namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A monitoring filter condition on the messages of one network node.
    /// </summary>
    public interface IBnNetworkNodeFilterCondition
    {
    }
}
