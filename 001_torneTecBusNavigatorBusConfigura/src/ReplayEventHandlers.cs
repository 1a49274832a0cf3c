using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using System;

#pragma warning disable 1591
/// <summary>
/// Eventhandler for adding a replay.
/// 
/// </summary>
/// <param name="sender">Sender object</param>
/// <param name="e">Passed EventArgs like Replay or ActionType.</param>

namespace torneTec.BusNavigator.BusConfigurationDocument {
    /// <summary>
    /// Handler raised when a replay is added; the summary above the namespace declaration documents
    /// nothing.
    /// </summary>
    public delegate void ReplayAdded(object sender, ReplayEventArgs e);
    /// <summary>
    /// Eventhandler for removing a replay.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Passed EventArgs like Replay or ActionType.</param>
    public delegate void ReplayRemoved(object sender, ReplayEventArgs e);
}
#pragma warning restore 1591
