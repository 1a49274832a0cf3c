namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The monitoring variables of a hardware.
    /// </summary>
    public interface IBnHardwareVariableInfo
    {
        IBnVariable MonitoringData1 { get; }

        IBnVariable MonitoringData2 { get; }

        IBnVariable MonitoringID { get; }

        IBnVariable MonitoringService { get; }
    }
}
