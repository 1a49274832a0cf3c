namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The variables of a CAN message in one direction.
    /// </summary>
    public interface IBnCANMessageVariableInfo
    {
        IBnVariable CEn { get; }

        IBnVariable CycleTime { get; }

        IBnVariable Cyclic { get; }

        IBnVariable Delay { get; }

        IBnVariable ID { get; }

        IBnVariable Kout { get; }

        IBnVariable StdID { get; }
    }
}
