/*
 * Wraps one filter item view model in event arguments, so FilterChanged handlers receive the
 * filter that was just applied.
 */
using torneTec.BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl.ViewModel;
using System;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.Ethernet.ViewModel
{
    /// <summary>
    /// Arguments of the FilterChanged event.
    /// </summary>
    public class FilterChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The filter is stored as given, and null is not rejected.
        /// </summary>
        public FilterChangedEventArgs(FilterItemViewModel filter)
        {
            this.Filter = filter;
        }
        public FilterItemViewModel Filter { get; set; }
    }
}
