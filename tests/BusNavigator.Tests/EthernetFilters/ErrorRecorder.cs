using System.Collections.Generic;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.Services.ErrorService;

namespace BusNavigator.Tests.EthernetFilters
{
    /// <summary>
    /// Records the message codes and texts that would go to a message box.
    /// </summary>
    internal class ErrorRecorder : IErrorMessageService
    {
        public readonly List<int> Codes = new List<int>();
        public readonly List<string> Texts = new List<string>();

        public DialogResultCode Show(int messageCode, Severity severity, DialogFormat dialogFormat, params string[] messageParameters) => Record(messageCode, messageParameters);
        public DialogResultCode ShowError(int messageCode, DialogFormat dialogFormat, params string[] messageParameters) => Record(messageCode, messageParameters);
        public DialogResultCode ShowWarning(int messageCode, DialogFormat dialogFormat, params string[] messageParameters) => Record(messageCode, messageParameters);
        public DialogResultCode ShowInformation(int messageCode, DialogFormat dialogFormat, params string[] messageParameters) => Record(messageCode, messageParameters);
        public DialogResultCode ShowQuestion(int messageCode, DialogFormat dialogFormat, params string[] messageParameters) => Record(messageCode, messageParameters);
        public void AddToLogView(int messageCode, Severity severity, params string[] messageParameters) => Record(messageCode, messageParameters);
        public void AddToLogFile(int messageCode, Severity severity, params string[] messageParameters) { }
        public void SetStackTraceMessage(string message) { }
        public void ShowHelp(int windowHandle, int helpId) { }

        private DialogResultCode Record(int messageCode, string[] messageParameters)
        {
            Codes.Add(messageCode);
            Texts.Add(string.Join(" ", messageParameters ?? new string[0]));
            return default(DialogResultCode);
        }
    }
}
