using System;
using torneTec.BusNavigator.Automation.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Internal members of a message of the old version (a user database message and its alias) that
    /// the UDDB wizard and the aliases use; the new messages have IMessageInternal.
    /// </summary>
    public interface IBnMessageInternal
    {
        event EventHandler IDChanged;

        event EventHandler MessageConfiguredChangedEvent;

        event EventHandler ActivateStatusChanged;

        SignalDefaultValueType SignalDefaultValType { get; set; }

        SignalRangeValueType SignalRangeValType { get; set; }

        IBnVariable FreeRawMessage { get; set; }

        bool IsPrevioulsyActive { get; set; }

        bool IsECUPresent { get; set; }

        bool IsTXViewPreviouslyVisible { get; set; }

        bool IsRXViewPreviouslyVisible { get; set; }

        DSRTIMessage RTIMessage { get; }

        /// <summary>
        /// The ID the user gave the message in the wizard.
        /// </summary>
        int ConfiguredID { get; set; }

        MessageTypes MessageTypeInternal { get; }

        /// <summary>
        /// Sets the configuration back to the one the message had before editing.
        /// </summary>
        void Restore();

        bool UpdateConfiguration(object thisObject);

        /// <summary>
        /// The value of the message in the database (DBC) it was made from, as text.
        /// </summary>
        string GetMessageDBCValues(MessageVarNames msgVarNames);

        bool IsCycleTimeSameAsDBC();

        bool IsMessageIDSameAsDBC();

        bool IsMessageLengthSameAsDBC();

        bool IsMessageStartValSameAsDBC();

        string ToString(string formatString);

        /// <summary>
        /// Shows or hides the receive (Rx) or transmit (Tx) view of the message.
        /// </summary>
        void UpdateViewVisibility(torneTec.BusNavigator.Automation.Direction direction, bool status);
    }
}
