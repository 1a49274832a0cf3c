using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using System;

#pragma warning disable 1591
/// <summary>
/// Eventhandler for adding a monitor.
/// 
/// </summary>
/// <param name="sender">Sender object</param>
/// <param name="e">Passed EventArgs like Monitor or ActionType.</param>
namespace torneTec.BusNavigator.BusConfigurationDocument {
    /// <summary>
    /// Handler raised when a monitor is added; the summary above the namespace declaration
    /// documents nothing.
    /// </summary>
    public delegate void MonitorAdded(object sender, MonitorEventArgs e);
    /// <summary>
    /// Eventhandler for removing a monitor.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Passed EventArgs like Monitor or ActionType.</param>
    public delegate void MonitorRemoved(object sender, MonitorEventArgs e);
}
#pragma warning restore 1591
