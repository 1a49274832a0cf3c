namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A physical signal of a message.
    /// </summary>
    public interface IBnPhysicalSignal
    {
        int Length { get; }

        double Max { get; set; }

        double Min { get; set; }

        string Name { get; }

        double Offset { get; }

        object Parent { get; }

        int SignalStartBit { get; }

        string Unit { get; }
    }
}
