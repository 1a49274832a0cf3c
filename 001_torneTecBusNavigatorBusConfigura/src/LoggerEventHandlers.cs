using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using System;

#pragma warning disable 1591
/// <summary>
/// Eventhandler for adding a logger.
/// 
/// </summary>
/// <param name="sender">Sender object</param>
/// <param name="e">Passed EventArgs like Logger or ActionType.</param>

namespace torneTec.BusNavigator.BusConfigurationDocument {
    /// <summary>
    /// Handler raised when a logger is added; the summary above the namespace declaration documents
    /// nothing.
    /// </summary>
    public delegate void LoggerAdded(object sender, LoggerEventArgs e);
    /// <summary>
    /// Eventhandler for removing a logger.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Passed EventArgs like Logger or ActionType.</param>
    public delegate void LoggerRemoved(object sender, LoggerEventArgs e);
}
#pragma warning restore 1591
