namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.Ethernet
{
    /// <summary>
    /// Event handler for any filter changes.
    /// </summary>
    /// <param name="sender">The sender of the event. This is supposed to be Ethernet Filter Dialog.</param>
    /// <param name="e"><see cref="FiltersSavedEventArgs"/> instance containing the event data.</param>
    public delegate void FiltersSavedEvent(object sender, FiltersSavedEventArgs e);
}
