namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The monitoring filter conditions of a FlexRay controller.
    /// </summary>
    public interface IBnFlexRayFilterConditions
    {
    }
}
