namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Handler signature for events raised when a raw signal is removed.
    /// </summary>
    public delegate void RawSignalRemoved(object sender, RawSignalEventArgs e);
}
