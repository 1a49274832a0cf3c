using torneTec.BusNavigator.Internal;

namespace torneTec.BusNavigator.Services.ErrorService
{
    /// <summary>
    /// Shows, logs and answers the program's numbered messages and opens help pages. The message
    /// parameters are filled into the message text.
    /// </summary>
    public interface IErrorMessageService
    {
        /// <summary>
        /// Shows or logs the message as the dialog format says and returns the user's answer
        /// (0 when there is none).
        /// </summary>
        DialogResultCode Show(int messageCode, Severity severity, DialogFormat dialogFormat, params string[] messageParameters);

        DialogResultCode ShowError(int messageCode, DialogFormat dialogFormat, params string[] messageParameters);

        DialogResultCode ShowWarning(int messageCode, DialogFormat dialogFormat, params string[] messageParameters);

        DialogResultCode ShowInformation(int messageCode, DialogFormat dialogFormat, params string[] messageParameters);

        DialogResultCode ShowQuestion(int messageCode, DialogFormat dialogFormat, params string[] messageParameters);

        /// <summary>
        /// Writes the message into the log view, no dialog.
        /// </summary>
        void AddToLogView(int messageCode, Severity severity, params string[] messageParameters);

        /// <summary>
        /// Writes the message into the log file only.
        /// </summary>
        void AddToLogFile(int messageCode, Severity severity, params string[] messageParameters);

        /// <summary>
        /// Logs the text of an unexpected exception.
        /// </summary>
        void SetStackTraceMessage(string message);

        /// <summary>
        /// Opens the help page with the given id for the window with the given handle.
        /// </summary>
        void ShowHelp(int windowHandle, int helpId);
    }
}
