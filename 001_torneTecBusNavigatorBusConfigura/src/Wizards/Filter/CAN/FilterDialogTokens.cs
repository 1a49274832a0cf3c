/*
 * Holds the fixed strings of the CAN filter dialog: caption, range and ECU labels, prefixes for
 * unknown messages and controllers, pass and block modes, directions, CAN frame formats and the
 * catch-all Any.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.CAN
{
    /// <summary>
    /// Members are internal consts, so their values are compiled into each caller.
    /// </summary>
    static class FilterDialogTokens
    {
        #region General

        internal const string Caption = "Filter";

        #endregion

        #region ProductInformation & Telemetry Constants

        internal const string Range = "Range";

        internal const string Ecu = "ECU";

        internal const string UnknownMessagePrefix = "Message_";

        #endregion

        #region Modes

        internal const string Pass = "Pass";

        internal const string Block = "Block";

        #endregion

        #region Directions

        internal const string Rx = "RX";

        internal const string Tx = "TX";

        internal const string RxTx = "RX/TX";

        #endregion

        #region Controllers

        internal const string UnknownControllerPrefix = "Controller_";

        internal const string CanStd = "CAN STD";

        internal const string CanXtd = "CAN XTD";

        /// <summary>
        /// The four CAN FD tokens cover each pairing of STD or XTD with BRS 0 or 1.
        /// </summary>
        internal const string CanFdStdBrs0 = "CAN FD STD BRS 0";

        internal const string CanFdXtdBrs0 = "CAN FD XTD BRS 0";

        internal const string CanFdStdBrs1 = "CAN FD STD BRS 1";

        internal const string CanFdXtdBrs1 = "CAN FD XTD BRS 1";

        #endregion


        #region ComboBox's EntryTypes

        // universal value
        internal const string Any = "Any";

        #endregion
    }
}
