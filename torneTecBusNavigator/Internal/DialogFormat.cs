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
        BN_DF_ERROR
    }
}
