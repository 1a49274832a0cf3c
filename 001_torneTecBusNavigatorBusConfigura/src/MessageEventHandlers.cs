using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using System;

#pragma warning disable 1591

/// <summary>
/// Eventhandler for adding a message.
/// </summary>
/// <param name="sender">Sender object</param>
/// <param name="e">Passed EventArgs like Message or ActionType.</param>

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Handler raised when a message is added; the summary above the namespace declaration
    /// documents nothing.
    /// </summary>
    public delegate void MessageAdded(object sender, MessageEventArgs e);

    /// <summary>
    /// Eventhandler for removing a message.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Passed EventArgs like Message or ActionType.</param>
    public delegate void MessageRemoved(object sender, MessageEventArgs e);
}

#pragma warning restore 1591
