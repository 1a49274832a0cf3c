namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.Ethernet.ViewModel
{
    /// <summary>
    /// Event handler for FilterChangedEvent
    /// </summary>
    /// <param name="sender">The sender of the event</param>
    /// <param name="e"><see cref="FilterChangedEventArgs"/> instance containing the event data.</param>
    public delegate void FilterChangedEvent(object sender, FilterChangedEventArgs e);
}
