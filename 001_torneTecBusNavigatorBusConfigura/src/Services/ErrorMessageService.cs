/*
 * Builds one text per message from severity, code and parameters, writes it to trace output, and
 * then either appends it to the log file or shows it in a modal message box whose buttons and icon
 * follow the severity. The four ShowError, ShowWarning, ShowInformation and ShowQuestion methods
 * only fix the severity and forward to Show. SetStackTraceMessage stores text that the next
 * AddToLogFile call writes once and then clears, so it has to be set before the message it belongs
 * to is logged.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.Services.ErrorService;

namespace torneTec.BusNavigator.BusConfigurationDocument.ServiceImplementations
{
    /// <summary>
    /// Shows messages in a message box and records them: in the log view (trace output) and in
    /// the log file BusNavigator.log in the temporary folder.
    /// </summary>
    public class ErrorMessageService : IErrorMessageService
    {
        /// <summary>
        /// Computed once at type initialization, so every instance appends to the same file.
        /// </summary>
        private static readonly string LogFilePath = Path.Combine(Path.GetTempPath(), "BusNavigator.log");

        /// <summary>
        /// Pending stack trace text, kept until the next AddToLogFile call on this instance
        /// consumes it.
        /// </summary>
        private string stackTrace;

        /// <summary>
        /// Every message goes to the log view first; only the LogFile format writes the file, and
        /// that path shows no dialog and returns the code with value 0.
        /// </summary>
        public DialogResultCode Show(int messageCode, Severity severity, DialogFormat dialogFormat, params string[] messageParameters)
        {
            string text = Text(messageCode, severity, messageParameters);
            this.AddToLogView(messageCode, severity, messageParameters);
            if (dialogFormat == DialogFormat.LogFile)
            {
                this.AddToLogFile(messageCode, severity, messageParameters);
                return 0;
            }
            // Only Question gets Yes and No buttons; every other severity gets OK, and any
            // severity other than Error, Warning or Question gets the Information icon.
            MessageBoxButtons buttons = severity == Severity.Question ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
            MessageBoxIcon icon = severity == Severity.Error ? MessageBoxIcon.Error
                : severity == Severity.Warning ? MessageBoxIcon.Warning
                : severity == Severity.Question ? MessageBoxIcon.Question : MessageBoxIcon.Information;
            // The dialog results keep the numbers of the message box results (Yes = 6).
            return (DialogResultCode)(int)MessageBox.Show(text, severity.ToString(), buttons, icon);
        }

        public DialogResultCode ShowError(int messageCode, DialogFormat dialogFormat, params string[] messageParameters)
        {
            return this.Show(messageCode, Severity.Error, dialogFormat, messageParameters);
        }

        public DialogResultCode ShowWarning(int messageCode, DialogFormat dialogFormat, params string[] messageParameters)
        {
            return this.Show(messageCode, Severity.Warning, dialogFormat, messageParameters);
        }

        public DialogResultCode ShowInformation(int messageCode, DialogFormat dialogFormat, params string[] messageParameters)
        {
            return this.Show(messageCode, Severity.Information, dialogFormat, messageParameters);
        }

        public DialogResultCode ShowQuestion(int messageCode, DialogFormat dialogFormat, params string[] messageParameters)
        {
            return this.Show(messageCode, Severity.Question, dialogFormat, messageParameters);
        }

        /// <summary>
        /// Same text as the dialog and the file, without the timestamp that the file adds.
        /// </summary>
        public void AddToLogView(int messageCode, Severity severity, params string[] messageParameters)
        {
            Trace.WriteLine(Text(messageCode, severity, messageParameters));
        }

        /// <summary>
        /// Appends the message, and the stack trace set before it, to the log file.
        /// </summary>
        public void AddToLogFile(int messageCode, Severity severity, params string[] messageParameters)
        {
            // The local time comes first in the sortable "s" form, yyyy-MM-ddTHH:mm:ss, followed
            // by a space and the message text.
            string line = $"{DateTime.Now:s} {Text(messageCode, severity, messageParameters)}{Environment.NewLine}";
            // The stack trace goes on its own line after the message; clearing it keeps it from
            // attaching to later entries.
            if (!string.IsNullOrEmpty(this.stackTrace))
            {
                line += this.stackTrace + Environment.NewLine;
                this.stackTrace = null;
            }
            // AppendAllText creates the file if it is missing; an IO exception reaches the caller
            // of Show or AddToLogFile.
            File.AppendAllText(LogFilePath, line);
        }

        public void SetStackTraceMessage(string message)
        {
            this.stackTrace = message;
        }

        public void ShowHelp(int windowHandle, int helpId)
        {
            // Only the requested topic id is written to trace output; no help window opens.
            Trace.WriteLine($"Help topic {helpId} requested");
        }

        private static string Text(int messageCode, Severity severity, string[] messageParameters)
        {
            // Example: code 42 with Warning and the parameters "a" and "b" gives "Warning 42: a,
            // b", while null or empty parameters give "Warning 42".
            string parameters = messageParameters == null || messageParameters.Length == 0 ? string.Empty : ": " + string.Join(", ", messageParameters);
            return $"{severity} {messageCode}{parameters}";
        }
    }
}
