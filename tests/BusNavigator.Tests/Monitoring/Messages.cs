using System.Collections.Generic;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.Services.ErrorService;

namespace BusNavigator.Tests.Monitoring
{
    /// <summary>
    /// Records the messages that the monitors and filters show (code and parameters), answers
    /// questions with Yes and shows no message box.
    /// </summary>
    internal class Messages : IErrorMessageService
    {
        public readonly List<string> Shown = new List<string>();

        public DialogResultCode Show(int messageCode, Severity severity, DialogFormat dialogFormat, params string[] messageParameters)
        {
            Shown.Add($"{messageCode} {string.Join(", ", messageParameters ?? new string[0])}".Trim());
            return DialogResultCode.Yes;
        }

        public DialogResultCode ShowError(int messageCode, DialogFormat dialogFormat, params string[] messageParameters) => Show(messageCode, Severity.Error, dialogFormat, messageParameters);
        public DialogResultCode ShowWarning(int messageCode, DialogFormat dialogFormat, params string[] messageParameters) => Show(messageCode, Severity.Warning, dialogFormat, messageParameters);
        public DialogResultCode ShowInformation(int messageCode, DialogFormat dialogFormat, params string[] messageParameters) => Show(messageCode, Severity.Information, dialogFormat, messageParameters);
        public DialogResultCode ShowQuestion(int messageCode, DialogFormat dialogFormat, params string[] messageParameters) => Show(messageCode, Severity.Question, dialogFormat, messageParameters);
        public void AddToLogView(int messageCode, Severity severity, params string[] messageParameters) { }
        public void AddToLogFile(int messageCode, Severity severity, params string[] messageParameters) { }
        public void SetStackTraceMessage(string message) { }
        public void ShowHelp(int windowHandle, int helpId) { }
    }
}
