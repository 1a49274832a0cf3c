namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// The host program's error handler: shows, logs and answers messages, opens help.
    /// </summary>
    public interface IBnErrorHandler
    {
        /// <summary>
        /// Creates an empty message to be filled in and committed.
        /// </summary>
        IBnError CreateMessage();

        /// <summary>
        /// Shows or logs the message as its dialog format says and returns the user's answer.
        /// </summary>
        DialogResultCode CommitMessage(IBnError Error);

        void OpenHelp(int WindowHandle, int HelpId);
    }
}
