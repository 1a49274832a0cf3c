using System.Collections.Generic;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.Services.ErrorService;

namespace BusNavigator.Tests
{
    /// <summary>
    /// Records the messages that would go to a message box or to the log view, each as
    /// "code p1, p2", answers questions with Yes and shows no message box.
    /// </summary>
    internal class MessageRecorder : IErrorMessageService
    {
        /// <summary>
        /// The dialog messages, and the stack trace messages as they are.
        /// </summary>
        public readonly List<string> Shown = new List<string>();
        public readonly List<string> LogView = new List<string>();

        public DialogResultCode Show(int messageCode, Severity severity, DialogFormat dialogFormat, params string[] messageParameters)
        {
            Shown.Add(Text(messageCode, messageParameters));
            return DialogResultCode.Yes;
        }

        public DialogResultCode ShowError(int messageCode, DialogFormat dialogFormat, params string[] messageParameters) => Show(messageCode, Severity.Error, dialogFormat, messageParameters);
        public DialogResultCode ShowWarning(int messageCode, DialogFormat dialogFormat, params string[] messageParameters) => Show(messageCode, Severity.Warning, dialogFormat, messageParameters);
        public DialogResultCode ShowInformation(int messageCode, DialogFormat dialogFormat, params string[] messageParameters) => Show(messageCode, Severity.Information, dialogFormat, messageParameters);
        public DialogResultCode ShowQuestion(int messageCode, DialogFormat dialogFormat, params string[] messageParameters) => Show(messageCode, Severity.Question, dialogFormat, messageParameters);
        public void AddToLogView(int messageCode, Severity severity, params string[] messageParameters) => LogView.Add(Text(messageCode, messageParameters));
        public void AddToLogFile(int messageCode, Severity severity, params string[] messageParameters) { }
        public void SetStackTraceMessage(string message) => Shown.Add(message);
        public void ShowHelp(int windowHandle, int helpId) { }

        private static string Text(int messageCode, string[] messageParameters) => $"{messageCode} {string.Join(", ", messageParameters ?? new string[0])}".TrimEnd();
    }
}
