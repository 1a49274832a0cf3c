namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The data sources of a signal or message.
    /// </summary>
    public interface IBnDataSources
    {
    }
}
