namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Handler for MonitorNameChanged event
    /// </summary>
    /// <param name="sender">Object that defines the system monitoring</param>
    /// <param name="e">Provides data for MonitorNameChanged event</param>
    public delegate void MonitorNameChangedEventHandler(object sender, MonitorNameChangedEventArgs e);
}
