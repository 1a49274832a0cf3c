using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Can;
using System;

#pragma warning disable 1591

/// <summary>
/// Eventhandler for adding a physical signal.
/// </summary>
/// <param name="sender">Sender object</param>
/// <param name="e">Passed EventArgs like PhysicalSignal or ActionType.</param>
namespace torneTec.BusNavigator.BusConfigurationDocument {
    /// <summary>
    /// Handler raised when a physical signal is added; the summary above the namespace declaration
    /// documents nothing.
    /// </summary>
    public delegate void PhysicalSignalAdded(object sender, PhysicalSignalEventArgs e);
    /// <summary>
    /// Eventhandler for removing a physical signal.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Passed EventArgs like PhysicalSignal or ActionType.</param>
    public delegate void PhysicalSignalRemoved(object sender, PhysicalSignalEventArgs e);
}
#pragma warning restore 1591
