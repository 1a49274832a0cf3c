using torneTec.BusNavigator.Data.Model;
using System;

#pragma warning disable 1591
/// <summary>
/// Eventhandler for adding a filter.
/// </summary>
/// <param name="sender">Sender object.</param>
/// <param name="e">Passed EventArgs like Monitor or ActionType.</param>

namespace torneTec.BusNavigator.BusConfigurationDocument {
    /// <summary>
    /// The summary comment placed above the namespace declaration documents nothing, so the add and
    /// remove handlers for filters are described here instead.
    /// </summary>
    public delegate void FilterAdded(object sender, FilterEventArgs e);
    /// <summary>
    /// Eventhandler for removing a filter.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Passed EventArgs like Monitor or ActionType.</param>
    public delegate void FilterRemoved(object sender, FilterEventArgs e);

    /// <summary>
    /// Filter-related frame kinds kept alongside the filter handlers; these members carry no XML
    /// mapping, unlike the generated enums.
    /// </summary>
    public enum FrameType
    {
        UNCONDITIONAL,
        EVENTTRIGGERED
    }
}
#pragma warning restore 1591
