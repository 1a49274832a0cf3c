using System;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.Ethernet.ViewModel
{
    /// <summary>
    /// Event handler for FiltersChangedEvent
    /// </summary>
    /// <param name="sender">The sender of the event</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    public delegate void FiltersChangedEvent(object sender, EventArgs e);
}
