namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// How the error handler presents a message.
    /// </summary>
    public enum DialogFormat
    {
        /// <summary>
        /// Into the log view, no dialog.
        /// </summary>
        None,

        /// <summary>
        /// Into the log file only.
        /// </summary>
        LogFile,

        /// <summary>
        /// An error box.
        /// </summary>
        BN_DF_ERROR,

        /// <summary>
        /// A box with an OK button.
        /// </summary>
        OK,

        /// <summary>
        /// A box with one button.
        /// </summary>
        OneButton,

        /// <summary>
        /// A box with an OK button and a menu.
        /// </summary>
        OkMenu,

        /// <summary>
        /// A box without a Help button.
        /// </summary>
        WithoutHelpButton,

        /// <summary>
        /// A box with a Help button that opens the message's help context.
        /// </summary>
        BoxWithHelpContext,

        /// <summary>
        /// A plain message box.
        /// </summary>
        MessageBox,

        /// <summary>
        /// A message window that stays until closed.
        /// </summary>
        MessageWindow,

        /// <summary>
        /// A box that shows the parameters in full.
        /// </summary>
        Expanded,

        /// <summary>
        /// A box with the short text only.
        /// </summary>
        Short,

        /// <summary>
        /// A box with a fixed text.
        /// </summary>
        Static,

        /// <summary>
        /// A box with the text followed by the errors, if any.
        /// </summary>
        TextWithErrorsIfAny,

        /// <summary>
        /// A box for a tool's output.
        /// </summary>
        Tool,

        /// <summary>
        /// A question with Yes and No.
        /// </summary>
        Question01
    }
}
