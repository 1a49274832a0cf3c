namespace torneTec.BusNavigator.Automation
{
    /// <summary>
    /// The bus of a hardware, as the monitoring configuration names it.
    /// </summary>
    public enum BusType
    {
        Can,
        Lin
    }
}
